/*
 * Defines the input for a price search: PriceRequest holds the operator, place, date range, room
 * and buy/sale selection, filter lists and many switch flags, plus a list of AccommodationRequest
 * entries with adult and child counts and ages. PriceRequest creates its lists empty in its
 * constructor; AccommodationRequest has no constructor, so its age lists start null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PriceRequest
    {
        public int OperatorId { get; set; }
        public int PlaceId { get; set; }
        public PlaceCategory Place { get; set; }
        
        /// <summary>
        /// DateTime is a value type, so dates never set read as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime SaleDate { get; set; }

        public int RoomId { get; set; }

        public int BuySale { get; set; }

        //Additional Settings
        public int HotelGroupId { get; set; }
        public int B2BTourPacketId { get; set; }
        public List<AccommodationRequest> Accommodations { get; set; }

        public List<int> RoomTypes { get; set; }
        public List<int> Boards { get; set; }
        public List<int> Hotels { get; set; }

        public int CurrencyId { get; set; }
        public int ArrivalTransferType { get; set; }
        public int DepartureTransferType { get; set; }
        public List<int> Stars { get; set; }

        public bool IncludeDetail { get; set; }
        

        public bool IsArrivalTransfer { get; set; }
        public bool IsDepartureTransfer { get; set; }
        public bool IsStopSale { get; set; }
        public bool IsRelase { get; set; }
        public bool IsQuota { get; set; }
        public bool IsHotelFuture { get; set; }
        public bool IsAvailable { get; set; }
        public bool IsAppliedForWeb { get; set; }

        public int ArrivalFlightId { get; set; }
        public int DepartureFlightId { get; set; }

        public int TargetCurrencyId { get; set; }

        public bool IncludedInformations { get; set; }
        public int BeginStayDay { get; set; }
        public int EndStayDay { get; set; }
        public bool IsShowOnRequestContract { get; set; }

        public double MarkupPercent { get; set; }
        public bool UseNewFlight { get; set; }
        public bool OnlyMenAllowed { get; set; }
        public string B2BUser { get; set; }

        /// <summary>
        /// All five lists start empty, so filters can be added without null checks; Place and
        /// B2BUser are not set here.
        /// </summary>
        public PriceRequest()
        {
            Accommodations = new List<AccommodationRequest>();
            RoomTypes = new List<int>();
            Boards = new List<int>();
            Hotels = new List<int>();
            Stars = new List<int>();
        }
    }

    /// <summary>
    /// With no constructor, AdultAges and ChildAges are null until a caller assigns them, unlike
    /// the lists of PriceRequest.
    /// </summary>
    public class AccommodationRequest
    {
        public short Adult { get; set; }
        public short Child { get; set; }
        /// <summary>
        /// Adult ages use short while child ages use int, so the two lists cannot be merged or
        /// swapped without converting.
        /// </summary>
        public List<short> AdultAges { get; set; }
        public List<int> ChildAges { get; set; }
        public int RecId { get; set; }
    }

}
