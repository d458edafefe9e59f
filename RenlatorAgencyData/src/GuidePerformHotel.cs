/*
 * A flat row of nullable figures for one hotel, in three groups with prefixes A, S and G. Each
 * group pairs adult and child counts with a decimal total, and the S and G groups also carry a
 * revenue. Ort1 to Ort4 sit among the groups. Every numeric member is nullable, so an unset figure
 * reads as null rather than zero, and nothing here derives one figure from another.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GuidePerformHotel
    {
        public Nullable<Int32> CrossHotel { get; set; }
        public string HotelName { get; set; }
        public string GuideName { get; set; }
        public string Region { get; set; }


        public Nullable<Int32> AAdult { get; set; }
        public Nullable<Int32> AChild { get; set; }
        public Nullable<decimal> ATotal { get; set; }



        public Nullable<Int32> SAdult { get; set; }
        public Nullable<Int32> SChild { get; set; }
        public Nullable<decimal> STotal { get; set; }

        public Nullable<decimal> Ort1 { get; set; }
        public Nullable<decimal> SRevenue { get; set; }



        public Nullable<decimal> Ort2 { get; set; }



        public Nullable<Int32> GAdult { get; set; }
        public Nullable<Int32> GChild { get; set; }
        public Nullable<decimal> GTotal { get; set; }

        public Nullable<decimal> Ort3 { get; set; }
        public Nullable<decimal> GRevenue { get; set; }

        public Nullable<decimal> Ort4 { get; set; }
    }
}
