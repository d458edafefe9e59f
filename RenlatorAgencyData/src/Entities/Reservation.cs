using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Reservation table of the agency database (DbSet Reservations of RenlatorAgencyEntities).
    /// </summary>
    public class Reservation
    {
        public int Authority { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int OperatorId { get; set; }
        public int RecId { get; set; }
        public List<ReservationCustomer> ReservationCustomers { get; set; } = new List<ReservationCustomer>();
        public List<ReservationDetail> ReservationDetails { get; set; } = new List<ReservationDetail>();
        public State State { get; set; }
        public string Voucher { get; set; }
    }
}
