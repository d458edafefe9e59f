/*
 * Group id, code and name paired with a nullable hotel id.
 */
namespace Renlator.Agency.Data
{
    public class HotelFormGroupDetail
    {
        public int GroupId { get; set; }

        public int? HotelId { get; set; }

        public string GroupName { get; set; }

        public string GroupCode { get; set; }
    }
}
