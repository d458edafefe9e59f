/*
 * Pairs a Constant.RegionType value with a numeric region id.
 */
using Renlator.Agency.Framework.Constant;

namespace Renlator.Agency.Data
{
    public class RegionInfo
    {
        public Constant.RegionType RegionType { get; set; }
        public int Id { get; set; }
    }
}
