/*
 * Holds one customer's shop purchase, linked to the tour, guides, driver, operator, hotel and
 * ticket involved. It also carries the amount, bonus, commission, currency, and collection and
 * delivery dates.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ShoppingProduct
    {
        public string SubRegionName { get; set; }
        public int? SellType { get; set; }
        public int? OperatorGroupId { get; set; }//Acentanın grup bilgisi
        public DateTime? CollectDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string HotelName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// CustomerShoopingId is the only non-nullable id, so it reads 0 when unset while the other
        /// ids read null.
        /// </summary>
        public int CustomerShoopingId { get; set; }
        public double? Amount { get; set; }
        public double? BonusAmount { get; set; }
        public int? CurrencyId { get; set; }
        public int? ProductId { get; set; }
        public int? TicketCustomerId { get; set; }
        public int? Customer { get; set; }
        public int? ShopId { get; set; }
        /// <summary>
        /// Four guide ids and a driver id are kept separately, each nullable, so any of them can be
        /// absent.
        /// </summary>
        public int? HotelGuide { get; set; }
        public int? ChiefGuide { get; set; }
        public int? TourGuideId { get; set; }
        public int? TdGuideId { get; set; }
        public int? DriverId { get; set; }
        public int? TourId { get; set; }
        public DateTime? TourDate { get; set; }
        public DateTime? ShopDate { get; set; }
        public DateTime? ShopTime { get; set; }
        /// <summary>
        /// Commission is a non-nullable decimal, while Amount and BonusAmount are double?, so
        /// combining them needs a conversion and a null check.
        /// </summary>
        public decimal Commission { get; set; }
        public int? OperatorId { get; set; }
        public string HotelCode { get; set; }
        public int? TicketId { get; set; }
    }
}
