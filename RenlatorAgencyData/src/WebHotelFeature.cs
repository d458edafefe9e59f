/*
 * One named, coded feature linked to a hotel through HotelId.
 */
namespace Renlator.Agency.Data
{
    public class WebHotelFeature
    {
        public int RecId { get; set; }

        public int HotelId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }
    }
}
