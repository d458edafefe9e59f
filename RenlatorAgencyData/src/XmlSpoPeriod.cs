/*
 * A dated period of an SPO room type, the same shape as XmlContractPeriod.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlSpoPeriod
    {
        public int RecID { get; set; }
        public byte? AccommodationType { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public double BasicRoomPrice { get; set; }
    }
}
