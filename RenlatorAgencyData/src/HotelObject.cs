/*
 * A hotel stay service item: contract, hotel, dates, board and room type, plus flight legs and a
 * transfer. Unlike FlightObject, the empty constructor leaves Departure, Return and Transfer null,
 * so callers must check them.
 */
using System;

namespace Renlator.Agency.Data
{
    public class HotelObject : IServiceItem
    {
        public HotelObject()
        {

        }
        
        public int ContractId { get; set; }
        public int HotelId { get; set; }
     
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public int BoardId { get; set; }
        public int HotelRoomTypeId { get; set; }
      
        public FlightItem Departure { get; set; }
     
        public FlightItem Return { get; set; }
     
        public TransferObject Transfer { get; set; }
    }
}
