/*
 * Holds tour packet ids and a name. Only SupplierId is nullable, and the other ids read 0 when
 * unset.
 */
namespace Renlator.Agency.Data
{
    public class TourPacketDto
    {
        public int RecId { get; set; }
        public int TourId { get; set; }
        public int TourPriceId { get; set; }
        public int? SupplierId { get; set; }
        public string Name { get; set; }
    }
}
