/*
 * Holds one hotel's priced offer as a flat record of display texts for hotel, star, board and
 * region, one Price with its currency text, hotel, board and room type ids, and a Details list of
 * PriceListDetail entries. Its only behaviour is the constructor, which starts Details as an empty
 * list.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class HotelPrice
    {
        #region Properties
        public bool AviableHotel { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string CurrencyRemark { get; set; }
        public string StarCode { get; set; }
        public string StarName { get; set; }
        public string BoardCode { get; set; }
        public string BoardName { get; set; }
        public string CountryName { get; set; }
        public string MainRegionRemark { get; set; }
        public string RegionRemark { get; set; }
        public string Remark { get; set; }
        public string SubRegionRemark { get; set; }
        public double Price { get; set; }
        public List<PriceListDetail> Details { get; set; }
        public HotelPrice()
        {
            Details = new List<PriceListDetail>();
        }
        /// <summary>
        /// RoomTypeId is nullable, so an absent room type is null; BoardId and HotelId read 0 when
        /// never set.
        /// </summary>
        public int? RoomTypeId { get; set; }
        public int BoardId { get; set; }
        public int HotelId { get; set; }
        public string RemainderQuota { get; set; }
        public int SaleType { get; set; }
        /// <summary>
        /// Nullable, so a missing minimum stay stays distinct from zero; as a byte it is limited to
        /// 0–255.
        /// </summary>
        public byte? MinStayDay { get; set; }
        public DateTime? OptionDate { get; set; }
        #endregion
    }
}
