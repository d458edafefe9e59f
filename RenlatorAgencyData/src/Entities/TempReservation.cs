using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TempReservation table of the agency database (DbSet TempReservations of RenlatorAgencyEntities).
    /// </summary>
    public class TempReservation
    {
        public string IntegrationRemark { get; set; }
        public string Operator { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public State State { get; set; }
        public int Status { get; set; }
        public List<TempReservationDetail> TempReservationDetails { get; set; } = new List<TempReservationDetail>();
        public string Voucher { get; set; }
    }
}
