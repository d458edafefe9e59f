/*
 * A plain holder for one tour's code, name and date and three integer figures, Toplam, Kalan and
 * Limit. Each figure is exposed through a property that reads and writes its private field with no
 * checks.
 */
using System;

namespace Renlator.Agency.Data
{
    public class LimitReport
    {
        private string tourname;
        private string tourcode;
        /// <summary>
        /// Nothing here relates Toplam, Kalan and Limit to each other, so callers must set each
        /// one. Any figure left unset stays 0.
        /// </summary>
        private int toplam;
        private int kalan;
        private int limit;
        /// <summary>
        /// Defaults to DateTime.MinValue when it is never assigned.
        /// </summary>
        private DateTime tourdate;

        public string TourCode
        {
            get { return tourcode; }
            set { tourcode = value; }
        }
        public string TourName
        {
            get { return tourname; }
            set { tourname = value; }
        }
        public int Toplam
        {
            get { return toplam; }
            set { toplam = value; }
        }
        public int Kalan
        {
            get { return kalan; }
            set { kalan = value; }
        }
        public int Limit
        {
            get { return limit; }
            set { limit = value; }
        }
        public DateTime TourDate
        {
            get { return tourdate; }
            set { tourdate = value; }
        }
    }
}
