/*
 * Filter with one window on begin dates (FirstBeginDate to LastBeginDate) and one on end dates,
 * plus a SaleType; HotelId is nullable, so null leaves the hotel unset.
 */
using System;

namespace Renlator.Agency.Data
{
    public class InformationFilterForStopSales
    {

      
        public DateTime FirstBeginDate { get; set; }
        public DateTime LastBeginDate { get; set; }
        public DateTime FirstEndDate { get; set; }
        public DateTime LastEndDate { get; set; }
        public SaleType Type { get; set; }
        public int? HotelId { get; set; }
    }
}
