/*
 * A sub-region record holding a code, a name and an id.
 */
namespace Renlator.Agency.Data
{
    public class IntSubRegion
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
    }
}
