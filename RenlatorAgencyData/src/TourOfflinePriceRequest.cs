/*
 * Carries a sale date and a guide id, both of them non-nullable.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TourOfflinePriceRequest
    {
        public DateTime SaleDate { get; set; }
        public int GuideId { get; set; }
    }
}
