/*
 * Flat row holding a DateTime TurTarih with tour, hotel, region, customer name and passport
 * fields, plus code and name pairs for Hguide, TGuide and CGuide; all other fields are strings.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebInfo
    {
        public DateTime TurTarih { get; set; }
        /// <summary>
        /// CustomerId is a string here, unlike the int ids in most other records, so it compares as
        /// text.
        /// </summary>
        public string CustomerId { get; set; }
        public string HguideCode { get; set; }
        public string HguideName { get; set; }
        public string TGuideCode { get; set; }
        public string TGuideName { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string Region { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string CGuideName { get; set; }
        public string CGuideCode { get; set; }

    }
}
