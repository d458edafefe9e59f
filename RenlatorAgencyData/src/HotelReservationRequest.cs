/*
 * Two request shapes for querying hotel reservations by date ranges.
 * HotelUnInvoicedReservationRequest filters on one HotelId with checkin and checkout windows.
 * HotelReservationRequest instead takes a list of hotels plus confirm-type and reservation-type
 * codes, and adds a confirm-date window.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class HotelUnInvoicedReservationRequest
    {
        public string VoucherNo { get; set; }

        public int HotelId { get; set; }

        /// <summary>
        /// DateTime here is not nullable, so an unset bound holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime BeginCheckinDate { get; set; }

        public DateTime EndCheckinDate { get; set; }

        public DateTime BeginCheckOutDate { get; set; }

        public DateTime EndCheckOutDate { get; set; }
    }

    public class HotelReservationRequest
    {
        public string voucherNo { get; set; }

        public int confirmeType { get; set; }

        /// <summary>
        /// Null unless assigned, since no constructor creates the list.
        /// </summary>
        public List<int> Hotels { get; set; }

        public int reservationType { get; set; }

        public DateTime checinStartDate { get; set; }

        public DateTime checkinEndDate { get; set; }

        public DateTime checkOutStartDate { get; set; }

        public DateTime checkOutEndDate { get; set; }

        public DateTime confirmBeginDate { get; set; }

        public DateTime confirmEndDate { get; set; }
    }
}
