/*
 * Links a room to a hotel with guest limits (maximum adults, children and guests, and minimum paid
 * adults), a remark and a source id; the limits are nullable.
 */
namespace Renlator.Agency.Data
{
    public class IntHotelRoom
    {
        public int? HotelId { get; set; }
        public byte? MaxAdult { get; set; }
        public byte? MaxChildren { get; set; }
        public byte? MaxGuest { get; set; }
        public byte? MinPaidAdult { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public IntRoom Room { get; set; }
        public int SourceId { get; set; }
    }
}
