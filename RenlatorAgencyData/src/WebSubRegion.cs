/*
 * Flat subregion record of code, name and RecId, plus MainRegionId and AirPortRegionId as plain
 * ints that read as 0 when unset.
 */
namespace Renlator.Agency.Data
{
    public class WebSubRegion
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
        public int MainRegionId { get; set; }
        public int AirPortRegionId { get; set; }
    }
}
