/*
 * Ties an operation code, a date range and a region to a list of tour vehicles, and that list
 * starts null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ProductVehicleOwner
    {
        public string OperationCode { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int RegionId { get; set; }
        public List<TourVehicle> TourVehicles { get; set; }
    }
}
