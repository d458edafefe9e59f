/*
 * One dated price period of a contract room, with a basic room price and an optional accommodation
 * type byte.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlContractPeriod
    {
        public int RecID { get; set; }
        public byte? AccommodationType { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public double BasicRoomPrice { get; set; }
    }
}
