/*
 * Pairs one hotel with one guide: HotelId and HotelName sit beside the guide's id, code, name,
 * three phone strings, Sex, CountryName and TabelaNo, so a hotel with several guides needs one
 * object per guide.
 */
namespace Renlator.Agency.Data
{
    public class HotelGuideDto
    {
        public int HotelId { get; set; }

        public string HotelName { get; set; }

        public int GuideId { get; set; }

        public string GuideCode { get; set; }

        public string GuideName { get; set; }

        public string Phone { get; set; }

        public string HomePhone { get; set; }

        public string MobilePhone { get; set; }

        public string Sex { get; set; }

        public string CountryName { get; set; }

        public string TabelaNo { get; set; }

    }
}
