/*
 * A hotel record with code, name, address and phone, plus references to its category, country and
 * region objects; Confirme is a nullable byte.
 */
namespace Renlator.Agency.Data
{
    public class IntHotel
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Phone1 { get; set; }
        public IntHotelCategory Category { get; set; }
        public byte? Confirme { get; set; }
        public IntCountry Country { get; set; }
        public IntRegion Region { get; set; }
    }
}
