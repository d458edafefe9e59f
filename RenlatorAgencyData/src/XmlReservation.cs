/*
 * A reservation header with voucher, remark and optional dates, holding its detail lines in a list
 * the constructor starts empty; unset dates stay null rather than DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class XmlReservation
    {
        public string Voucher { get; set; }
        public string Remark { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int RecId { get; set; }
        public List<XmlReservationDetail> ReservationDetails { get; set; }

        public XmlReservation()
        {
            ReservationDetails = new List<XmlReservationDetail>();
        }
    }
}
