/*
 * Plain data carriers for tour packet work: a filter request, a reservation row, an edit request
 * that carries sub-region ids, and a short packet summary. None of them hold logic. They relate
 * only through shared values such as RecId, Voucher and sub-region ids.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Filter with two date ranges. Unset value-type fields read as 0, false or DateTime.MinValue,
    /// so an unset field cannot be told apart from a real zero or minimum date.
    /// </summary>
    public class B2BTourPacketRequest
    {
        public int RecId { get; set; }
        public int TourId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime RecBeginDate { get; set; }
        public DateTime RecEndDate { get; set; }
        public bool OnlyActive { get; set; }
        public int Status { get; set; }

    }
    public class B2BTourPacketSelectReservation
    {
        public int ResDetailId { get; set; }
        public int HotelId { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// Guest counts are nullable here, so a missing count stays null instead of reading as
        /// zero.
        /// </summary>
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckoutDate { get; set; }
        public int CurrId { get; set; }
    }
    public class B2BTourPacketResEditRequest
    {
        /// <summary>
        /// Starts SubRegions as an empty list so ids can be added at once; the public setter can
        /// still replace it with null.
        /// </summary>
        public B2BTourPacketResEditRequest()
        {
            SubRegions=new List<int>();
        }
        public int OperatorId { get; set; }
        public string Voucher { get; set; }
        public DateTime CheckinDate { get; set; }

        public List<int> SubRegions { get; set; }
    }
    public class B2BSimpleTourPacket
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Nullable, so a packet summary may carry no sub-region.
        /// </summary>
        public int? SubRegionId { get; set; }
    }
}
