/*
 * Voucher content for one booking: hotel contact, stay, room, board, transfer and operator text,
 * plus three read-only properties for display. Confirme and Accomodation map the 1-based
 * ConfirmeId and AccomodationId bytes into fixed name arrays. AccomodationLongName joins
 * Accomodation, RoomType and Board with slashes.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebVoucherBodyInfo
    {
        public int RecId { get; set; }

        public string VoucherNo { get; set; }

        public short? CardNumber { get; set; }

        public DateTime RecordDate { get; set; }

        public DateTime IssuedDate { get; set; }

        public string HotelName { get; set; }

        public string Address { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public DateTime CheckinDate { get; set; }

        public DateTime CheckoutDate { get; set; }

        public byte? AccomodationId { get; set; }

        public string RoomType { get; set; }

        public string Board { get; set; }

        public string ArrivalTransfer { get; set; }

        public string DepartureTransfer { get; set; }

        public string ArrivalFlightTime { get; set; }

        public string DepartureFlightTime { get; set; }
        
        public string TransferNote { get; set; }

        public string Description { get; set; }

        public string OperatorName { get; set; }

        public byte? ConfirmeId { get; set; }

        /// <summary>
        /// With AccomodationId 2 this yields "DBL / RoomType / Board"; a null or out-of-range
        /// AccomodationId makes it throw, just as Accomodation does.
        /// </summary>
        public string AccomodationLongName { get { return $"{Accomodation} / {RoomType} / {Board}"; } }

        private string[] _confirmeTypes =
        {
            "Confirmed",
            "Not Confirmed",
            "Pending",
            "Sending",
            "Not Sending"
        };

        private string[] _accomodations =
        {
           "SNG",
           "DBL",
           "TRP",
           "QDLP",
           "5ADL",
           "6ADL",
           "7ADL",
           "8ADL",
           "9ADL",
           "10ADL"
        };

        /// <summary>
        /// ConfirmeId 1 gives Confirmed and 5 gives Not Sending. A null ConfirmeId throws
        /// InvalidOperationException, and 0 or anything above 5 throws IndexOutOfRangeException.
        /// </summary>
        public string Confirme { get { return _confirmeTypes[ConfirmeId.Value - 1]; } }

        public string Accomodation { get { return _accomodations[AccomodationId.Value - 1]; } }
        
        public string TransferRegion { get; set; }

        public string OperatorRemark { get; set; }
    }
}
