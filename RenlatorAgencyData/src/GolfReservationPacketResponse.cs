/*
 * Describes one golf packet result with its sales and game date windows, game type, price,
 * contract and hotel. Every field except the int PacketId can be null, so consumers must check for
 * missing values. IsGolfAccommodation is a three-state flag, where null means unset.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GolfReservationPacketResponse
    {
        public int PacketId { get; set; }
        public int? GolfPacketId { get; set; }
        public string ActionName { get; set; }
        public string Remark { get; set; }
        public Nullable<DateTime> SalesDateBegin { get; set; }
        public Nullable<DateTime> SalesDateEnd { get; set; }
        public Nullable<DateTime> GameDateBegin { get; set; }
        public Nullable<DateTime> GameDateEnd { get; set; }
        public int? GameTypeId { get; set; }
        public double? Price { get; set; }
        public int? ContractId { get; set; }
        public int? HotelId { get; set; }
        public bool? IsGolfAccommodation { get; set; }
    }    
}
