/*
 * Row for a guide performance report keyed by guide code, name and region, with three groups of
 * adult, child and total counts plus revenue values and Ort1 to Ort4 figures.
 */
using System;
 
namespace Renlator.Agency.Data
{
    public class GuidePerform
    {
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string Region { get; set; }
        /// <summary>
        /// In each group the adult and child counts are nullable ints while the total is a nullable
        /// double; this class computes no total or Ort value, so all arrive as given.
        /// </summary>
        public Nullable<int> AAdult { get; set; }
        public Nullable<int> AChild { get; set; }
        public Nullable<double> ATotal { get; set; }
        public Nullable<int> SAdult { get; set; }
        public Nullable<int> SChild { get; set; }
        public Nullable<double> STotal { get; set; }
        public Nullable<decimal> Ort1 { get; set; }
        public Nullable<decimal> SRevenue { get; set; }
        public Nullable<decimal> Ort2 { get; set; }
        public Nullable<int> GAdult { get; set; }
        public Nullable<int> GChild { get; set; }
        public Nullable<double> GTotal { get; set; }
        public Nullable<decimal> Ort3 { get; set; }
        public Nullable<decimal> GRevenue { get; set; }
        public Nullable<decimal> Ort4 { get; set; }
    }
}
