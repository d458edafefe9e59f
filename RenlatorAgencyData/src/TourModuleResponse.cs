using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Tour listing; every list starts empty so a tour with no photos or prices still returns
    /// lists.
    /// </summary>
    public class TourModuleResponse
    {
        public TourModuleResponse()
        {
            Photos = new List<PhotoResponse>();
            Programs = new List<TourProgram>();
            Locations = new List<Location>();
            Prices = new List<CurrencyPrices>();
            TourTabs = new List<TourProgram>();
        }

        public int Id { get; set; }

        public string Title { get; set; }
        public string Description { get; set; }
        public int CategoryId { get; set; }
        public int SubCategoryId { get; set; }
        public int Duration { get; set; }
        /// <summary>
        /// Tur Resimleri
        /// </summary>
        public List<PhotoResponse> Photos { get; set; }
        /// <summary>
        /// Tur Programı
        /// </summary>
        public List<TourProgram> Programs { get; set; }

        /// <summary>
        /// TourTabs uses the same TourProgram type as Programs and starts empty.
        /// </summary>
        public List<TourProgram> TourTabs { get; set; }
        /// <summary>
        /// Tur Lokasyonları
        /// </summary>
        public List<Location> Locations { get; set; }
        /// <summary>
        /// Seçili döviz kur id si
        /// </summary>
        public int CurrencyId { get; set; }
        /// <summary>
        /// Seçili döviz kuru ile fiyat
        /// </summary>
        public double CurrencyPrice { get; set; }
        /// <summary>
        /// Seçili para birimiyle fiyat
        /// </summary>
        public List<CurrencyPrices> Prices { get; set; }
        /// <summary>
        /// Uygun sayı
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// CurrencyCode is a separate field and is not filled from CurrencyId here.
        /// </summary>
        public string CurrencyCode { get; set; }
    }

    /// <summary>
    /// One section of a tour program.
    /// </summary>
    public class TourProgram
    {
        /// <summary>
        /// Program Başlığı
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Program Açıklaması
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Ek Açıklama
        /// </summary>
        public string ExtraDescription { get; set; }
    }

    /// <summary>
    /// Coordinates are kept as strings, not numbers.
    /// </summary>
    public class Location
    {
        /// <summary>
        /// Latitude : Maps Latitude
        /// </summary>
        public string Latitude { get; set; }
        /// <summary>
        /// Longitude : Maps Longitude
        /// </summary>
        public string Longitude { get; set; }
    }
}
