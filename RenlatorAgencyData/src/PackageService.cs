/*
 * A service line with short adult and child counts, a description and a type.
 */
namespace Renlator.Agency.Data
{
    public class PackageService
    {
        public short Adult { get; set; }
        public short Child { get; set; }
        public string Description { get; set; }
        public PackageServiceType ServiceType { get; set; }
    }
}
