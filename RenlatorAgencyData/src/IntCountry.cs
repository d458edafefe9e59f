/*
 * A country record with a code, a name and a reference to its IntCountryGroup.
 */
namespace Renlator.Agency.Data
{
    public class IntCountry
    {
        public string Code { get; set; }
        public IntCountryGroup Group { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
    }
}
