/*
 * Links one customer to one reservation, holding both navigation references and their ids, plus a
 * source set and a target set of flight and transfer fields that mirror each other.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReservationCustomer table of the agency database (DbSet ReservationCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class ReservationCustomer
    {
        /// <summary>
        /// Each reference and its id are set separately, so nothing here keeps them matching.
        /// </summary>
        public Customer Customer { get; set; }
        public int CustomerId { get; set; }
        public int RecId { get; set; }
        public Reservation Reservation { get; set; }
        public int ReservationId { get; set; }
        public int SrcFlightId { get; set; }
        public int SrcTransfer { get; set; }
        public DateTime SrcTransferDate { get; set; }
        public int SrcTransferType { get; set; }
        public State State { get; set; }
        public int TrgFlightId { get; set; }
        public int TrgTransfer { get; set; }
        public DateTime TrgTransferDate { get; set; }
        public int TrgTransferType { get; set; }
    }
}
