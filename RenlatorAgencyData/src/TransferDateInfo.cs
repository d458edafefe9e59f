/*
 * Holds nullable pickup and transfer times for a voucher, a TourVehicleId, and Deleted as an int,
 * not a bool.
 */
using System;
namespace Renlator.Agency.Data
{
    public class TransferDateInfo
    {
        public DateTime? PickUpTime { get; set; }
        public DateTime? TransferDate { get; set; }
        public string Voucher { get; set; }
        public int TourVehicleId { get; set; }
        public int Deleted { get; set; }
    }
}
