/*
 * Pairs a tour id and name with an int SaleDay and a SaleTime.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FenriroTourRestrictionModel
    {
        public int TourId { get; set; }
        public string TourName { get; set; }
        public int SaleDay { get; set; }
        public DateTime SaleTime { get; set; }
    }
}
