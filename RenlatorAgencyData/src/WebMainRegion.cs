/*
 * Flat main region record of code, name and RecId, used in the MainRegions lists of both search
 * result types.
 */
namespace Renlator.Agency.Data
{
    public class WebMainRegion
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
    }
}
