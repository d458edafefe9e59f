/*
 * Flat region record of code, name and RecId, with MainRagionId and SubregionId as plain ints that
 * read as 0 when unset.
 */
namespace Renlator.Agency.Data
{
    public class WebRegion
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
        public int MainRagionId { get; set; }
        public int SubregionId { get; set; }

    }
}
