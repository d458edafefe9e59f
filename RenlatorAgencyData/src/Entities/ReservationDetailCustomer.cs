/*
 * Links one customer to one reservation detail. It stores that guest's buy and sale amounts and
 * packet extras, plus source and target transfer and flight ids and dates.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationDetailCustomer table of the agency database (DbSet ReservationDetailCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationDetailCustomer
    {
        public double? BuyAmount { get; set; }
        public double? BuyPacketExt { get; set; }
        /// <summary>
        /// Customer and CustomerId are separate properties, and nothing in this class keeps the
        /// object and the id in step. The same holds for ReservationDetail and ReservationDetailId.
        /// </summary>
        public Customer Customer { get; set; }
        public int CustomerId { get; set; }
        public int RecId { get; set; }
        public ReservationDetail ReservationDetail { get; set; }
        public int ReservationDetailId { get; set; }
        public double? SaleAmount { get; set; }
        public double? SalePacketExt { get; set; }
        public int? SrcFlightId { get; set; }
        public int SrcTransfer { get; set; }
        public DateTime SrcTransferDate { get; set; }
        public int? SrcTransferType { get; set; }
        public State State { get; set; }
        public int? TransferArrId { get; set; }
        public int? TransferDepId { get; set; }
        public int? TrgFlightId { get; set; }
        public int TrgTransfer { get; set; }
        public DateTime TrgTransferDate { get; set; }
        public int? TrgTransferType { get; set; }
    }
}
