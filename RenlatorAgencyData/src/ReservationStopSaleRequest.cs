/*
 * Holds a RecId, an IsStopSale flag and StopSale text, plus a Stops id list that is null until
 * assigned.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationStopSaleRequest
    {
        public int RecId { get; set; }
        public bool IsStopSale { get; set; }
        public List<int> Stops { get; set; }
        public string StopSale { get; set; }
    }
}
