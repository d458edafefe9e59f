/*
 * Describes one priced hotel result: hotel, room type, board, region and contract ids with their
 * names, hotel and transfer prices, a chosen flight with alternatives, and per-currency price
 * lists. The constructor creates the three lists and Flight, while the name strings start null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class HotelPriceItem
    {
        public HotelPriceItem()
        {
            AlternativeFlights = new List<AlternativeFlight>();
            Flight = new AlternativeFlight();
            CurrecnyPrices = new List<CurrencyPrices>();
            TransferPrices = new List<CurrencyPrices>();
        }
        public int HotelInformationId { get; set; }

        public int RoomTypeInformationId { get; set; }

        public int BoardId { get; set; }

        public string BoardName { get; set; }

        public int HotelId { get; set; }

        public int HotelRoomTypeId { get; set; }
     
        public int ContractId { get; set; }
       
        /// <summary>
        /// CurrencyPrice and HotelPrice are separate doubles, and nothing here derives one from the
        /// other.
        /// </summary>
        public double CurrencyPrice { get; set; }
     
        public List<AlternativeFlight> AlternativeFlights { get; set; }
     
        public string HotelName { get; set; }
       
        public string RoomTypeName { get; set; }
       
        public double HotelPrice { get; set; }
      
        public int CurrencyId { get; set; }

        public int RegionId { get; set; }

        public string RegionName { get; set; }
     
        /// <summary>
        /// Kept apart from AlternativeFlights; its blank legs make Flight.TotalPrice 0 until prices
        /// are filled in.
        /// </summary>
        public AlternativeFlight Flight { get; set; }
      
        public double TransferPrice { get; set; }
       
        public List<CurrencyPrices> CurrecnyPrices { get; set; }
       
        public List<CurrencyPrices> TransferPrices { get; set; }
      
        public TransferRoundType RoundTrip { get; set; }
       
        public int TransferTypeId { get; set; }
   
        public bool OnlyRequest { get; set; }
    }
}
