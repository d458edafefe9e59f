/*
 * Holds one customer's arrival and departure transfer data within an OnlyTransfer, as plain
 * settable properties with no logic. The Arr and Dep groups mirror each other field for field, so
 * a field added to one group has a matching slot on the other.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OnlyTransferCustomer table of the agency database (DbSet OnlyTransferCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class OnlyTransferCustomer
    {
        public byte ArrFreeTransfer { get; set; }
        public int ArrFromFlightId { get; set; }
        public int ArrToHotelId { get; set; }
        public byte ArrTransfer { get; set; }
        public DateTime ArrTransferDate { get; set; }
        public int ArrTransferType { get; set; }
        /// <summary>
        /// Customer and CustomerId are set independently, and nothing here keeps the reference and
        /// the id matching.
        /// </summary>
        public Customer Customer { get; set; }
        public int CustomerId { get; set; }
        public byte DepFreeTransfer { get; set; }
        public int DepFromHotelId { get; set; }
        public int DepToFlightId { get; set; }
        public byte DepTransfer { get; set; }
        public DateTime DepTransferDate { get; set; }
        public int DepTransferType { get; set; }
        public int OnlyTransferId { get; set; }
        public State State { get; set; }
    }
}
