using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class MobileCommissionDto
    {
        public int TicketNo { get; set; }

        /// <summary>
        /// Bilet Satış Tarih Saat Bilgisi
        /// </summary>
        public DateTime SalesDate { get; set; }

        /// <summary>
        /// Tur Tarihi
        /// </summary>
        public DateTime TourDate { get; set; }

        /// <summary>
        /// Tur Adı
        /// </summary>
        public string TourName { get; set; }
        
        /// <summary>
        /// Otelin ticaret adı
        /// </summary>
        public string HotelName { get; set; }

        /// <summary>
        /// Komisyon alacağınız para birimi
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Komisyon belirtecinin kodu
        /// </summary>
        public string CommisionCode { get; set; }

        /// <summary>
        /// Toplam Komisyon Tutarınız
        /// </summary>
        public double Commission { get; set; }

        /// <summary>
        /// Bilet fiyatı
        /// </summary>
        public double TicketPrice { get; set; }
    }

    public class MobileCommissionDtoContainer
    {
        /// <summary>
        /// Both lists start empty so callers can Add at once; the public setters still allow
        /// replacing them with null.
        /// </summary>
        public MobileCommissionDtoContainer()
        {
            Commissions = new List<MobileCommissionDto>();
            Summaries = new List<MobileCommissionSummaryDto>();
        }
        public string HotelName { get; set; }
        public List<MobileCommissionDto> Commissions { get; set; }
        public List<MobileCommissionSummaryDto> Summaries { get; set; }
    }

    public class MobileCommissionSummaryDto
    {
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Amount is double, so sums of many commissions can carry binary rounding error; round
        /// before showing or comparing.
        /// </summary>
        public double Amount { get; set; }
    }
}
