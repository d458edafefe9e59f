/*
 * Row shape for a report of guide collections, carrying guide, ticket, commission, collection,
 * currency and amount fields with no logic.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GuideCollectReport
    {
        public Nullable<int> GuideId { get; set; }
        /// <summary>
        /// ComAmount is a decimal while CollectAmount, LocalAmount and TicketAmount are doubles,
        /// and C# has no implicit conversion between the two, so mixing them needs an explicit
        /// cast.
        /// </summary>
        public Nullable<decimal> ComAmount { get; set; }
        public string TicketNo { get; set; }
        public string TicCurrency { get; set; }
        public string GuideName { get; set; }
        public int RecId { get; set; }
        public Nullable<int> OwnerId { get; set; }        
        public string Type { get; set; }
        public string CollectType { get; set; }
        public Nullable<System.DateTime> CollectDate { get; set; }
        public Nullable<System.DateTime> RecordDate { get; set; }
        public string RecordUser { get; set; }
        public string VoucherNo { get; set; }
        /// <summary>
        /// CollectAmount, LocalAmount and Parity are stored separately; nothing here derives
        /// LocalAmount from the other two, so all three must be filled by whoever builds the row.
        /// </summary>
        public Nullable<double> CollectAmount { get; set; }
        public string CurencyCode { get; set; }
        public Nullable<double> LocalAmount { get; set; }
        public Nullable<double> Parity { get; set; }
        public string Remark { get; set; }
        public Nullable<int> TicketCount { get; set; }
        public Nullable<double> TicketAmount { get; set; }

    }
}
