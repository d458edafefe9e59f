using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Light hotel search for one operator and a stay period; the child ages list starts null.
    /// </summary>
    public class SearchHotelLightsRequest
    {
        /// <summary>
        /// İşlemi yapan operatör Id.
        /// </summary>
        public int operatorId { get; set; }
        /// <summary>
        /// Giriş tarih.
        /// </summary>
        public System.DateTime checkinDate { get; set; }
        /// <summary>
        /// Çıkış tarih.
        /// </summary>
        public System.DateTime checkOutDate { get; set; }
        /// <summary>
        /// Satış tarih.
        /// </summary>
        public System.DateTime saleDate { get; set; }
        /// <summary>
        /// Kişi sayısı. Adult.
        /// </summary>
        public int pax { get; set; }
        /// <summary>
        /// Çocuk adeti.
        /// </summary>
        public int childCount { get; set; }
        /// <summary>
        /// Çocuk yaşları.
        /// </summary>
        public List<int> childAges { get; set; }
        /// <summary>
        /// Otelin yıldız değerleri.
        /// </summary>
        public List<int> stars { get; set; }
        /// <summary>
        /// Oda tipleri.[Single-Twin-Double vb]
        /// </summary>
        public List<int> roomTypes { get; set; }
        /// <summary>
        /// Pansiyon tipleri.
        /// </summary>
        public List<int> boards { get; set; }
        /// <summary>
        /// Bölge bilgisi.
        /// </summary>
        public RegionInfo regionInfo { get; set; }
        /// <summary>
        /// Uçakla gelip giden operatörler için Uçak Meydan bilgisi. Eğer uçakla gelinip gidilecek ise.
        /// </summary>
        public int? departureAirPortId { get; set; }
        /// <summary>
        /// Transfer bilgisi. Transfer yapılacak ise.
        /// </summary>
        public Transfer transfer { get; set; }
        /// <summary>
        /// Alım-Satım Tipi.
        /// </summary>
        public int buySale { get; set; }
        /// <summary>
        /// Flight ids use 0 for unset, whereas departureAirPortId uses null for the same case.
        /// </summary>
        public int fromflightId { get; set; }
        public int toFlightId { get; set; }
        public bool IsAvailable { get; set; }
    }
}
