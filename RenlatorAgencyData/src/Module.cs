/*
 * Content shapes for a module. A module is a named block with an optional photo, nullable header
 * and footer flags, and a list of items. Each item carries a price, an original price, a discount
 * percent, stay dates, pax and child data, photos, a currency and a list of hotel ids.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class Module
    {
        public Module()
        {
            // Items starts empty so a module can be built up by adding entries.
            Items = new List<ModuleItem>();
        }
        public string Name { get; set; }
        public PhotoResponse Photo { get; set; }
        public List<ModuleItem> Items { get; set; }
        public bool? IsHeader { get; set; }
        public bool? IsFooter { get; set; }
    }

    public class ModuleItem
    {
        public ModuleItem()
        {
            // Photo and HotelList start empty, but ChildAge has no initializer and stays null
            // until it is assigned.
            Photo = new List<PhotoResponse>();
            HotelList = new List<int>();
        }

        public string Name { get; set; }
        public double Price { get; set; }
        public string Description { get; set; }
        public List<PhotoResponse> Photo { get; set; }
        public double DiscountPercent { get; set; }
        public System.DateTime CheckinDate { get; set; }
        public System.DateTime CheckOutDate { get; set; }
        public List<int> ChildAge { get; set; }
        public int PlaceId { get; set; }
        public int PlaceCategoryId { get; set; }
        public short Pax { get; set; }
        public int OperatorId { get; set; }
        public short ChildCount { get; set; }
        public int CurrencyId { get; set; }
        public List<int> HotelList { get; set; }
        public string CurrencCode { get; set; }
        /// <summary>
        /// OrginalPrice sits beside Price and DiscountPercent. Nothing in this class works one out
        /// from the others, so callers must set each of them.
        /// </summary>
        public double OrginalPrice { get; set; }
    }
}
