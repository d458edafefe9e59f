/*
 * Flat row for shopping and ticket sales. It carries the customer, tour, region, shop and product,
 * the passenger's identity, currencies, and adult, child and baby counts for booked, cancelled and
 * sold. It only holds values: nullable ids and counts stay null when unset, whereas CustomerId,
 * TicketId and HotelId default to 0.
 */
using System;

namespace Renlator.Agency.Data
{
    public  class ShopCalc
    {
        public int? TicketShopCustomerId { get; set; }
        public int? TurId { get; set; }
        public int? RegionId { get; set; }
        public int? ShopId { get; set; }
        public int? ProductId { get; set; }

        public int CustomerId { get; set; }
        public int TicketId { get; set; }

        public int HotelId { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }

        public short? Control { get; set; }
        public string ShopType { get; set; }
        public DateTime? ShopDate { get; set; }
        public DateTime? ShopTime { get; set; }
        public string ShopCode { get; set; }
        public string ShopName { get; set; }
        public int? TicCurrency { get; set; }
        public int? HandCurrency { get; set; }
        public int? ShoopingCurrency { get; set; }
        /// <summary>
        /// Amount and ProductAmount are decimal?, while ShopReport and ShoppingProduct carry
        /// amounts as double?, so moving values between them needs an explicit conversion.
        /// </summary>
        public decimal? Amount { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }

        public DateTime? BirthDate { get; set; }
        public int? Age { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public decimal? ProductAmount { get; set; }
        public int? TicketNo { get; set; }
        public string Serial { get; set; }
        /// <summary>
        /// Adult, Baby and Child sit beside separate Cancel and Sell counts, and nothing here
        /// derives one group from another.
        /// </summary>
        public int? Adult { get; set; }
        public int? Baby { get; set; }
        public int? Child { get; set; }
        public int? CancelAdult { get; set; }
        public int? CancelBaby { get; set; }
        public int? CancelChild { get; set; }
        public int? SellAdult { get; set; }
        public int? SellBaby { get; set; }
        public int? SellChild { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// Customers, Shops and Suppliers are free strings, and nothing in this class fixes their
        /// format.
        /// </summary>
        public string Customers { get; set; }
        public string Shops { get; set; }
        public string Suppliers { get; set; }
        public string OperatorCode { get; set; }
        public string HotelName { get; set; }
    }
}
