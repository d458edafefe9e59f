/*
 * Holds the models for a guide operations view. GuideOperationFilter selects by guide and tour id
 * lists, a byte Type, a record id and a date range. GuideOperationBase is one operation of one
 * guide. GuideOperationModel lays a guide's operations side by side as a Recent slot and three Prv
 * slots, with a colour number and row id. GuideOperationTotals holds per-guide tour and transfer
 * counts with their route strings.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GuideOperationFilter
    {
        public GuideOperationFilter()
        {
            // Both lists start empty rather than null, so callers can read Count or add ids
            // without a null check.
            Guides = new List<int>();
            Tours = new List<int>();
        }
        public List<int> Guides { get; set; }
        public List<int> Tours { get; set; }
        /// <summary>
        /// Type is a byte here but a string in GuideOperationBase.
        /// </summary>
        public byte Type { get; set; }
        public int RecId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class GuideOperationBase
    {
        public int GuideId { get; set; }
        public int TVRecId { get; set; }
        public string Type { get; set; }
        public string TourType { get; set; }
        public DateTime? MeetingTime { get; set; }
        public DateTime? TourDate { get; set; }
        public string Route { get; set; }
    }

    /// <summary>
    /// Each slot group (Recent, Prv1, Prv2, Prv3) repeats the six fields of GuideOperationBase
    /// other than GuideId: TVRecId, Type, TourType, MeetingTime, TourDate and Route.
    /// </summary>
    public class GuideOperationModel
    {
        public int GuideId { get; set; }
        public int ColorNumber { get; set; }
        public int RowId { get; set; }
        /// <summary>
        /// Ids in an unfilled slot are 0, and its strings and dates are null.
        /// </summary>
        public int RecentTVRecId { get; set; }
        public int Prv1TVRecId { get; set; }
        public int Prv2TVRecId { get; set; }
        public int Prv3TVRecId { get; set; }
        public string RecentType { get; set; }
        public string Prv1Type { get; set; }
        public string Prv2Type { get; set; }
        public string Prv3Type { get; set; }
        public string RecentTourType { get; set; }
        public string Prv1TourType { get; set; }
        public string Prv2TourType { get; set; }
        public string Prv3TourType { get; set; }
        public DateTime? RecentMeetingTime { get; set; }
        public DateTime? Prv1MeetingTime { get; set; }
        public DateTime? Prv2MeetingTime { get; set; }
        public DateTime? Prv3MeetingTime { get; set; }
        public DateTime? RecentTourDate { get; set; }
        public DateTime? Prv1TourDate { get; set; }
        public DateTime? Prv2TourDate { get; set; }
        public DateTime? Prv3TourDate { get; set; }
        public string RecentRoute { get; set; }
        public string Prv1Route { get; set; }
        public string Prv2Route { get; set; }
        public string Prv3Route { get; set; }
    }

    public class GuideOperationTotals
    {
        public int GuideId { get; set; }
        public string TurRoute { get; set; }
        public string TransferRoute { get; set; }
        public int TurCount { get; set; }
        public int TransferCount { get; set; }
    }
}
