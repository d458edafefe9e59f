/*
 * A coded and named group record tied to one hotel by HotelId.
 */
namespace Renlator.Agency.Data
{
    public class HotelFormGroup
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int HotelId { get; set; }
    }
}
