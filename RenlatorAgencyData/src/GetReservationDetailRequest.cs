/*
 * Holds the large set of filters for one request as plain properties with no logic. Date ranges
 * are kept in FilterDateInfo members, and the rest are ints, bools, strings and two lists. Unset
 * ints read as 0, bools as false, and strings and lists as null, so a reader cannot tell an unset
 * int or bool filter from one set to 0 or false.
 */
namespace Renlator.Agency.Data
{
    using System.Collections.Generic;

    public class GetReservationDetailRequest
    {
        public FilterDateInfo checkin { get; set; }
        public FilterDateInfo checkOut { get; set; }
        public FilterDateInfo record { get; set; }
        public FilterDateInfo update { get; set; }
        public int boardId { get; set; }
        public int hotelRoomTypeId { get; set; }
        public int hotelRecID { get; set; }
        /// <summary>
        /// reservationType is a string while most other filters here are int, so a reader must
        /// compare it as text.
        /// </summary>
        public string reservationType { get; set; }
        public List<int> operatorIdList { get; set; }
        public string voucherNo { get; set; }
        public FilterDateInfo saleDate { get; set; }
        public FilterDateInfo buySaleDate { get; set; }
        /// <summary>
        /// The two confirmation filters are strings, each paired with a FilterDateInfo for its date
        /// further down.
        /// </summary>
        public string htConfirme { get; set; }
        public string opConfirme { get; set; }
        public FilterDateInfo htConfirmeDate { get; set; }
        public FilterDateInfo opConfirmeDate { get; set; }
        public string packetType { get; set; }
        public string packetStle { get; set; }
        public FilterDateInfo stayDateInfo { get; set; }
        public string recordSource { get; set; }
        public string username { get; set; }
        public string balon { get; set; }
        public int subRegionId { get; set; }
        public int hotelGroupId { get; set; }
        public int operatorGroupId { get; set; }
        public int regionId { get; set; }
        public int mainRegionId { get; set; }
        public int regionGroupId { get; set; }
        public int subRegionGroup { get; set; }
        /// <summary>
        /// From here on, bools such as specialPrice and ActionSale default to false and ints such
        /// as buyComp and directSale default to 0.
        /// </summary>
        public bool specialPrice { get; set; }
        public int buyComp { get; set; }
        public int saleComp { get; set; }
        public int directBuy { get; set; }
        public int directSale { get; set; }
        public bool ActionSale { get; set; }
        public bool ActionBuy { get; set; }
        public string RecordNo { get; set; }
        public int MarketId { get; set; }
        /// <summary>
        /// OperatorId is a single int, separate from operatorIdList above, and the two can be set
        /// independently.
        /// </summary>
        public int OperatorId { get; set; }
        public bool BuyLock { get; set; }
        public bool SaleLock { get; set; }
        public int CategoryId { get; set; }
        /// <summary>
        /// Group1 to Group5 are five separate string members, each null until set.
        /// </summary>
        public string Group1 { get; set; }
        public string Group2 { get; set; }
        public string Group3 { get; set; }
        public string Group4 { get; set; }
        public string Group5 { get; set; }
        public bool IsProductReservation { get; set; }
        public FilterDateInfo VoucherDepartureDate { get; set; }
        public FilterDateInfo VoucherArrivalDate { get; set; }
        public bool IsThereProductExeptDetail { get; set; }
        public int QuotaType { get; set; }
        public string OrderId { get; set; }
        public string GroupName { get; set; }
        public int FreeRoomBuy { get; set; }
        public int FreeRoomSale { get; set; }
        public int CalculateStatus { get; set; }
        public bool HasStopSale { get; set; }
        public int FlightId { get; set; }
        /// <summary>
        /// VoucherList starts null, and it is separate from the single voucherNo string above.
        /// </summary>
        public List<string> VoucherList { get; set; }
    }
}
