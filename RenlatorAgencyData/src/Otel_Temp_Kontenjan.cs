/*
 * TempQuotaRequest is a search over temporary quota entries: quota-date and record-date ranges,
 * hotel, operator, region and group ids, and two flags. WebTempQuota is one entry of the result.
 * It pairs a requested room-type quota over a date range with the hotel's own dates, quota and
 * remark, plus confirm and transfer state.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TempQuotaRequest
    {
        public DateTime QuotaDateBegin { get; set; }
        public DateTime QuotaDateEnd { get; set; }
        public DateTime RecDateBegin { get; set; }
        public DateTime RecDateEnd { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public bool OnlyWaiting { get; set; }
        public int RegionId { get; set; }
        public int MainRegionId { get; set; }
        public bool dontUseQuotaEndDate { get; set; }
        public int HotelGroupId { get; set; }
    }

    public class WebTempQuota
    {
        public int RecId { get; set; }
        public int SINHotelId { get; set; }
        public string RoomTypeCode { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int AdditionalQuota { get; set; }
        public string Remark { get; set; }
        public DateTime RecordDate { get; set; }
        public bool Confirmed { get; set; }
        /// <summary>
        /// The hotel-side dates and quota are nullable while the requested ones are not, so a row
        /// can carry the request without any hotel values.
        /// </summary>
        public DateTime? HotelBeginDate { get; set; }
        public DateTime? HotelEndDate { get; set; }
        public int? HotelQuota { get; set; }
        public string HotelRemark { get; set; }
        public bool Transfered { get; set; }
        public string ConfirmIP { get; set; }
        /// <summary>
        /// ConfirmDate is nullable, and Confirmed is kept as a separate bool, so nothing here keeps
        /// the two in step.
        /// </summary>
        public DateTime? ConfirmDate { get; set; }
        public int RequestType { get; set; }
    }
}
