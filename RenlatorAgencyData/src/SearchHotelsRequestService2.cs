/*
 * Holds hotel search criteria much like the larger search request: operator, region and hotel ids,
 * stay and sales dates, pax and child details, transfer flags and types, room and board filters,
 * flight ids, currency and a hotel id list. No constructor runs, so every List, star, childInfo,
 * roomTypeInfo, roomTypes, boards and Hotels, starts as null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SearchHotelsRequestService2
    {
        public int operatorId { get; set; }
        public int regionId { get; set; }
        public DateTime beginDate { get; set; }
        public DateTime endDate { get; set; }
        public int hotelId { get; set; }
        public List<int> star { get; set; }
        public int pax { get; set; }
        public int childs { get; set; }
        public List<int> childInfo { get; set; }
        public bool includeDetail { get; set; }
        public int hotelRoomTypeId { get; set; }

        public int buySale { get; set; }
        public int resDetailId { get; set; }
        /// <summary>
        /// salesDate stays DateTime.MinValue when the caller does not set it.
        /// </summary>
        public DateTime salesDate { get; set; }
        public int contractId { get; set; }
        public int mainRegionId { get; set; }
        public int subRegionId { get; set; }
        /// <summary>
        /// arrTransfer and depTrasnfer are bool flags, and arrTransferType and depTrasnferType the
        /// matching int types, one pair for each direction.
        /// </summary>
        public bool arrTransfer { get; set; }
        public bool depTrasnfer { get; set; }
        public int arrTransferType { get; set; }
        public int depTrasnferType { get; set; }
        public int countryId { get; set; }
        public List<int> roomTypeInfo { get; set; }
        public int boardId { get; set; }
        public List<int> roomTypes { get; set; }
        public List<int> boards { get; set; }
        public int fromFlightId { get; set; }
        public int toFlightId { get; set; }
        public bool IsAvailable { get; set; }
        public int TargetCurrencyId { get; set; }
        public bool WithoutInformation { get; set; }
        public List<int> Hotels { get; set; }
        /// <summary>
        /// remainderQuotaCheck, like the other bools here, defaults to false.
        /// </summary>
        public bool remainderQuotaCheck { get; set; }
        public int HotelGroupId { get; set; }
    }
}
