/*
 * Describes one collection report row. It carries ticket, guide, tour and Bolge text, a nullable
 * tour date, two nullable amounts with currency codes, and envelope and accounting flags. Free is
 * a plain int.
 */
using Renlator.Agency.Framework;
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class MobileCollectReportObject
    {
        public MobileCollectReportObject()
        {

        }
        public string Tip { get; set; }
        public Int32 RecId { get; set; }
        public string TicketNo { get; set; }
        public string GuideName { get; set; }
        public string TourName { get; set; }
        public string Bolge { get; set; }
        public Nullable<DateTime> TourDate { get; set; }
        /// <summary>
        /// Tutar and IslemTutar stay null when absent, so any sum over rows has to skip nulls or
        /// default them.
        /// </summary>
        public Nullable<double> Tutar { get; set; }
        public Nullable<double> IslemTutar { get; set; }
        public string RaporDoviz { get; set; }
        public string CurencyCode { get; set; }
        public string Type { get; set; }
        public string CollectType { get; set; }
        public bool Envelope { get; set; }
        public bool Accounting { get; set; }
        public Int32 Free { get; set; }
    }
}
