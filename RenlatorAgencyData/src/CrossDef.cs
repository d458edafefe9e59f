/*
 * Groups twelve lists of cross entries (boards, hotel operators, regions, room types, transfer
 * types, flights, operators, seasons, tours, currencies, guides, countries) under one RecId. The
 * constructor creates each list empty, so a new instance can be filled or enumerated without null
 * checks, though any setter can still replace a list with null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class CrossDef
    {
        /// <summary>
        /// Keep this constructor in step with the properties: a list property added without an
        /// initialiser here would start as null.
        /// </summary>
        public CrossDef()
        {
            CrossBoardList = new List<CrossBoard>();
            CrossHotelOperatorList = new List<CrossHotelOperator>();
            CrossRegionList = new List<CrossRegion>();
            CrossRoomTypeList = new List<CrossRoomType>();
            CrossTransferTypes = new List<CrossTransferType>();
            CrossFlights = new List<CrossFlight>();
            CrossOperators = new List<CrossOperator>();
            CrossSeasonList = new List<CrossSeason>();
            CrossTourList = new List<CrossTour>();
            CrossCurrencyList = new List<CrossCurrency>();
            CrossGuideList = new List<CrossGuide>();
            CrossCountryList = new List<CrossCountry>();
        }
        public int RecId { get; set; }
        public List<CrossBoard> CrossBoardList { get; set; }
        public List<CrossHotelOperator> CrossHotelOperatorList { get; set; }
        public List<CrossRegion> CrossRegionList { get; set; }
        public List<CrossRoomType> CrossRoomTypeList { get; set; }
        public List<CrossTransferType> CrossTransferTypes { get; set; }
        public List<CrossFlight> CrossFlights { get; set; }
        public List<CrossOperator> CrossOperators { get; set; }
        public List<CrossSeason> CrossSeasonList { get; set; }
        public List<CrossTour> CrossTourList { get; set; }
        public List<CrossCurrency> CrossCurrencyList { get; set; }
        public List<CrossGuide> CrossGuideList { get; set; }
        public List<CrossCountry> CrossCountryList { get; set; }
    }
}
