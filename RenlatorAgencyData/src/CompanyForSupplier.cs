/*
 * Holds a company's record id, name and logo bytes; the logo array may be null.
 */
namespace Renlator.Agency.Data
{
    public class CompanyForSupplier
    {
        public int RecId { get; set; }
        public string Name { get; set; }
        public byte[] CompanyLogo { get; set; }
    }
}
