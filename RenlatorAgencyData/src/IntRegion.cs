/*
 * A region record with a code and a name, linked to one main region object and one sub-region
 * object.
 */
namespace Renlator.Agency.Data
{
    public class IntRegion
    {
        public string Code { get; set; }
        public IntMainRegion MainRegion { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
        public IntSubRegion SubRegion { get; set; }
    }
}
