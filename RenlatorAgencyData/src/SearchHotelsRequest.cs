/*
 * Carries the full set of hotel search options: operator, region, hotel and contract ids, stay,
 * sale and buy/sale dates, pax and child details, many bool switches for stop sale, release,
 * quota, transfers, board cost and similar items, plus id lists. The constructor allocates all
 * eight lists so they start empty; every other member keeps its type's default until the caller
 * sets it.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SearchHotelsRequest
    {
        /// <summary>
        /// Only the List properties are created here; packetCode and spoCode stay null and every
        /// DateTime stays at DateTime.MinValue.
        /// </summary>
        public SearchHotelsRequest()
        {
            star = new List<int>();
            childInfo = new List<int>();
            adultAge = new List<Int16>();
            usedPacket = new List<int>();
            stdFam = new List<int>();
            roomTypes = new List<int>();
            boards = new List<int>();
            hotelList = new List<int>();
        }

        public int UseMongo { get; set; }
        public int operatorId { get; set; }
        public int regionId { get; set; }
        public DateTime beginDate { get; set; }
        public DateTime endDate { get; set; }
        public int hotelId { get; set; }
        public List<int> star { get; set; }
        public int pax { get; set; }
        /// <summary>
        /// childs is an int count and childInfo a separate int list; nothing here checks that the
        /// count matches the list length.
        /// </summary>
        public int childs { get; set; }
        public List<int> childInfo { get; set; }
        public bool includeDetail { get; set; }
        public int hotelRoomTypeId { get; set; }
        public int buySale { get; set; }
        public int resDetailId { get; set; }
        public DateTime buySaleDate { get; set; }
        public int contractId { get; set; }
        public int mainRegionId { get; set; }
        public int subRegionId { get; set; }
        public List<Int16> adultAge { get; set; }
        public List<int> usedPacket { get; set; }
        public int contractId2 { get; set; }
        public DateTime saleDate { get; set; }
        /// <summary>
        /// honyMoon, RealPax, CalcChild and HtConfirm are Byte properties, so each holds only 0 to
        /// 255.
        /// </summary>
        public Byte honyMoon { get; set; }
        public int boardId { get; set; }
        /// <summary>
        /// These bool options, like the others in the class, are false unless the caller sets them.
        /// </summary>
        public bool stopSale { get; set; }
        public bool release { get; set; }
        public bool quota { get; set; }
        public bool hotelFeature { get; set; }
        public int boardType { get; set; }
        public bool boardCost { get; set; }
        public bool arrTransfer { get; set; }
        public bool depTransfer { get; set; }
        public int arrTransferType { get; set; }
        public int depTransferType { get; set; }
        public int countryId { get; set; }
        public List<int> stdFam { get; set; }
        public bool customerRecord { get; set; }
        public List<int> roomTypes { get; set; }
        public List<int> boards { get; set; }
        public bool handingFee { get; set; }
        public int fromflightId { get; set; }
        public int toFlightId { get; set; }
        public string packetCode { get; set; }
        public string spoCode { get; set; }
        public bool IsAvailable { get; set; }
        /// <summary>
        /// TargetCurrencyId stays 0 when not set.
        /// </summary>
        public int TargetCurrencyId { get; set; }
        public Byte RealPax { get; set; }
        public Byte CalcChild { get; set; }
        public bool withoutInformation { get; set; }
        public List<int> hotelList { get; set; }
        public int hotelGroupId { get; set; }
        public bool IsOutgoingPrice { get; set; }
        public bool OnlyMenAllowed { get; set; }
        public bool AdultOnly { get; set; }
        public Byte HtConfirm { get; set; }
        public bool NonMen { get; set; }
        public bool NonChild { get; set; }
    }
}
