/*
 * A wide, mutable record that combines tour, ticket, customer identity, guide, hotel, amount and
 * date data for one shop line. It has count groups named Adult, Child, Teen and Baby, each with
 * Cancel, Sell and Shop variants. Nearly every member is an auto-property with no logic. The only
 * computed member is ShopSaleType, which turns the numeric SellType into a text label each time it
 * is read. ShopAdult, ShopChild, ShopInfant, InShop, TicketCustomerId and TicketShopCustomerId are
 * non-nullable and read 0 when unset. The other value members are nullable and read null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ShopCalcControl
    {
        public string Titler { get; set; }
        public int ShopAdult { get; set; }
        public int ShopChild { get; set; }
        public int ShopInfant { get; set; }

        string shopSaleType;
        /// <summary>
        /// The getter builds its label from SellType on every read. It starts with "Satış" and
        /// replaces it when SellType is 1, 2 or 3. A SellType of 0, null or any other byte keeps
        /// "Satış". For example, SellType = 3 returns "İptal", and SellType = 7 returns "Satış".
        /// </summary>
        public string ShopSaleType
        {
            get
            {
                string saletype = "Satış";
                // These are separate ifs rather than else-ifs, but the constants differ, so at
                // most one matches. Under the lifted byte? comparison, a null SellType is unequal
                // to every constant.
                if (SellType == 0) { saletype = "Satış"; }
                if (SellType == 1) { saletype = "Bekleme"; }
                if (SellType == 2) { saletype = "İade"; }
                if (SellType == 3) { saletype = "İptal"; }

                return saletype;
            }
            set
            {
                shopSaleType = value;
            }

        }

        /// <summary>
        /// Nullable, so an absent vehicle reads null rather than 0.
        /// </summary>
        public int? TourVehicleId { get; set; }

        public string GroupCode { get; set; }
        /// <summary>
        /// This nullable byte drives ShopSaleType. The values 0 to 3 map to labels, and anything
        /// else falls back to the default label.
        /// </summary>
        public byte? SellType { get; set; }
        public string CustomerRemark { get; set; }



        public int InShop { get; set; }
        public int? RecId { get; set; }
        public short? Approval { get; set; }
        public short? Neccessary { get; set; }
        public int? ShopId { get; set; }
        public DateTime? ShopTime { get; set; }
        public DateTime? CancelDate { get; set; }
        public short? ShopType { get; set; }
        public int? TicketId { get; set; }
        public int? TourShopId { get; set; }
        /// <summary>
        /// Monetary members here are double?, while GuidePerformHotel and ShopCustomer use decimal.
        /// Moving a value between them needs an explicit conversion and a null check.
        /// </summary>
        public double? Amount { get; set; }
        public int? TsSubRegion { get; set; }
        public int? TsTourId { get; set; }
        public DateTime? TourDate1 { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// TcNo, PassNo and PassSerialNo are plain strings with no format or length checks.
        /// </summary>
        public string TcNo { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public DateTime? BirthDate { get; set; }
        public int TicketCustomerId { get; set; }
        public int? ProductId { get; set; }
        public int TicketShopCustomerId { get; set; }
        public double? ProductAmount { get; set; }
        public int? Age { get; set; }
        public int? Country { get; set; }
        /// <summary>
        /// Adult, Child and Baby have Cancel and Sell counterparts below. The class keeps no
        /// relation between them, so callers must compute any total or remaining count themselves.
        /// </summary>
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public int? CancelAdult { get; set; }
        public int? CancelChild { get; set; }
        public int? CancelBaby { get; set; }
        public int? SellAdult { get; set; }
        public int? SellChild { get; set; }
        public int? SellBaby { get; set; }
        public int? ChiefGuide { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string ShopCode1 { get; set; }
        public string ShopCode2 { get; set; }
        public string ShopCode3 { get; set; }
        public DateTime? ShopCollectDate { get; set; }
        public double? CollectAmount { get; set; }
        public double? Discount { get; set; }
        public double? BonusAmount { get; set; }
        public double? DiscountPlus { get; set; }
        public int? Free { get; set; }
        public int? Guide { get; set; }
        public int? Hotel { get; set; }
        public int? Lock { get; set; }
        public double? NetPrice { get; set; }
        /// <summary>
        /// operatorId is lower-case, unlike its neighbours. Any mapping that matches by name sees
        /// it under this exact spelling.
        /// </summary>
        public int? operatorId { get; set; }
        public int? OwnerId { get; set; }
        public DateTime? PickUpTime { get; set; }
        public int? TicTourDateId { get; set; }
        public int? TourPacketId { get; set; }
        public double? TourPrice { get; set; }
        public int? TransferRegionId { get; set; }
        public DateTime? TransferTime { get; set; }
        public string Voucher { get; set; }
        public string Room { get; set; }
        public string Remark { get; set; }
        public DateTime? SalesDate { get; set; }
        public string Serial { get; set; }
        public string Shops { get; set; }
        public string Suppliers { get; set; }
        public int? TicketNo { get; set; }
        public int? TCurrency { get; set; }
        public byte? ShopControl { get; set; }
        public short? Control { get; set; }
        public int? TscCurrencyId { get; set; }
        public double? TscAmount { get; set; }
        public int? TourGuideId { get; set; }
        public int? TDGuideId { get; set; }
        public int? CsCurrencyId { get; set; }
        public DateTime? ShopDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? CollectDate { get; set; }
        public string TourPacketName { get; set; }
        public int? TdSubregion { get; set; }
        public int? TdTourId { get; set; }
        public string TourGuideName { get; set; }
        public string TourGuideCode { get; set; }
        public string TDGuideName { get; set; }
        public string TDGuideCode { get; set; }
        /// <summary>
        /// The guide names and codes come in pairs for each prefix (TourGuide, TDGuide, HotelGuide,
        /// CGuide). Nothing ties these pairs to the numeric TourGuideId, TDGuideId or ChiefGuide,
        /// so callers keep them consistent.
        /// </summary>
        public string HotelGuideName { get; set; }
        public string HotelGuideCode { get; set; }
        public string CGuideName { get; set; }
        public string CGuideCode { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }

        /// <summary>
        /// The Teen members repeat the base, Cancel, Sell and Shop pattern. ShopTeen is nullable,
        /// whereas ShopAdult and ShopChild are not.
        /// </summary>
        public int? Teen { get; set; }
        public int? CancelTeen { get; set; }
        public int? SellTeen { get; set; }
        public int? ShopTeen { get; set; }

        public string OperatorGroup { get; set; }



    }
}
