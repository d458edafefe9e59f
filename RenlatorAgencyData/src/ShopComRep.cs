/*
 * Carries one row with several nullable amounts, an operator id, tour, region, shop, product,
 * guide, hotel and Sef fields, and a set of nullable dates. It only stores values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ShopComRep
    {
        /// <summary>
        /// Every numeric and date member is nullable, so a row can omit any amount. Nothing here
        /// sums the amounts or checks them against each other.
        /// </summary>
        public double? World { get; set; }
        public double? Ofis { get; set; }
        public double? Acenta { get; set; }
        public double? sofor { get; set; }
        public int? OperatorId { get; set; }
        public double? BonusTutar { get; set; }
        public double? KrediTutar { get; set; }
        public double? IadeTutar { get; set; }
        public DateTime? KrediTarih { get; set; }
        public string TourName { get; set; }
        public string Bolge { get; set; }
        public DateTime? TourDate { get; set; }
        public string ShopName { get; set; }
        public string ProductCode { get; set; }
        public string TourTypeName { get; set; }
        /// <summary>
        /// Adult is the only head count in this row; there are no Child or Baby members.
        /// </summary>
        public int? Adult { get; set; }
        public string TourGuideCode { get; set; }
        public string TourGuideName { get; set; }
        public string OGuideCode { get; set; }
        public string OGuideName { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string SefAdi { get; set; }
        public string SefKodu { get; set; }
        /// <summary>
        /// KomisyonMatrah and the HakEdis amounts are stored as given, and no member derives one
        /// from another.
        /// </summary>
        public double? KomisyonMatrah { get; set; }
        public DateTime? TahsilatTarih { get; set; }
        public DateTime? TurneTarih { get; set; }
        public double? TurneTutar { get; set; }
        public double? TourGuideHakEdis { get; set; }
        public double? HotelRehberHakEdis { get; set; }
        public double? SefRehberHakEdis { get; set; }
        /// <summary>
        /// DeliveryDate and CollectDate sit beside TahsilatTarih, TurneTarih and KrediTarih with no
        /// rule linking them.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        public DateTime? CollectDate { get; set; }
        public double? SatisTutar { get; set; }
    }
}
