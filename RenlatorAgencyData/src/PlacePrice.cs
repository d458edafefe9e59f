/*
 * Defines a place price request, keyed by operator, place, room, currency and stay dates with
 * guest counts, and a small result type holding a price and a discount rate.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PlacePrice
    {
        public double Price { get; set; }
        public double DiscountRate { get; set; }
    }
    public class PlacePriceRequest
    {
        public int OperatorId { get; set; }
        public int PlaceId { get; set; }
        public PlaceCategory Place { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public Int16 Pax { get; set; }
        public Int16 ChildCount { get; set; }
        /// <summary>
        /// ChildAge is not created here and stays null until set; ChildCount is a separate Int16
        /// and is not taken from the list's length.
        /// </summary>
        public List<int> ChildAge { get; set; }
        public int CurrencyId { get; set; }
        public int RoomId { get; set; }
        public int BuySale { get; set; }
        public int RecId { get; set; }


    }
}
