/*
 * Holds, in one object, the lookup and cross-mapping tables that reservation services read from:
 * boards, hotels, rooms, flights, regions, operators, currencies, seasons and the like. It also
 * carries two Authority values and arrival and departure flight strings. The constructor creates
 * only some of the lists, and the rest start null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationServiceDefination
    {

        /// <summary>
        /// ExcludeList, CrossBoards, CrossHotels, CrossRooms, Flights, Regions, Operators,
        /// CrossTransferTypes, CrossFlight, CrossOperators and Seasons get empty lists here.
        /// CrossTours, CrossGuide, CrossCurrencies, CurrencyList, HotelCategories, Countries,
        /// CountryGroups, SubRegions, MainRegions, CrossRegions, Boards, RoomTypes, Hotels and
        /// TransferTypes stay null until assigned, so code that reads them must check for null.
        /// </summary>
        public ReservationServiceDefination()
        {
            CrossBoards = new List<CrossBoard>();
            CrossHotels = new List<CrossHotelOperator>();
            CrossRooms = new List<CrossRoomType>();
            Flights = new List<Flight>();
            Regions = new List<Region>();
            Operators = new List<Operator>();
            ExcludeList = new List<ResCrossExcludeList>();
            CrossTransferTypes = new List<CrossTransferType>();
            CrossFlight = new List<CrossFlight>();
            CrossOperators = new List<CrossOperator>();
            Seasons = new List<Season>();
        }


        public List<ResCrossExcludeList> ExcludeList { get; set; }
        public List<CrossBoard> CrossBoards { get; set; }
        public List<CrossHotelOperator> CrossHotels { get; set; }
        public List<CrossTour> CrossTours { get; set; }
        public List<CrossGuide> CrossGuide { get; set; }
        public List<CrossCurrency> CrossCurrencies { get; set; }
        public List<CrossOperator> CrossOperators { get; set; }
        public List<CrossRoomType> CrossRooms { get; set; }
        public List<Currency> CurrencyList { get; set; }
        public List<HotelCategory> HotelCategories { get; set; }
        public List<Country> Countries { get; set; }
        public List<CountryGroup> CountryGroups { get; set; }
        public List<SubRegion> SubRegions { get; set; }
        public List<MainRegion> MainRegions { get; set; }
        public List<Season> Seasons { get; set; }

        public List<CrossRegion> CrossRegions { get; set; }
        public List<CrossTransferType> CrossTransferTypes { get; set; }
        public List<CrossFlight> CrossFlight { get; set; }
        public List<Board> Boards { get; set; }
        public List<RoomType> RoomTypes { get; set; }
        /// <summary>
        /// Authority and FlightAuthority are two separate values of the same type, and the
        /// constructor sets neither.
        /// </summary>
        public Authority Authority { get; set; }
        public Authority FlightAuthority { get; set; }
        public List<Flight> Flights { get; set; }
         public List<Region> Regions { get; set; }
        public List<Hotel> Hotels { get; set; }
        public List<Operator> Operators { get; set; }
        public List<ServiceType> TransferTypes { get; set; }


        /// <summary>
        /// Both flight strings are null until assigned.
        /// </summary>
        public string ArrivalFlight { get; set; }
        public string DepartureFlight { get; set; }
    }
}
