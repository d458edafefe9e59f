/*
 * One transfer leg: from and to ids, flight number, transfer date and time, transfer type id and
 * description.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TransferItem
    {
        public int FromId { get; set; }
        public int ToId { get; set; }
      
        public string FlightNumber { get; set; }
     
        public DateTime TransferDate { get; set; }
     
        public int TransferTypeId { get; set; }
     
        public string Description { get; set; }
    }
}
