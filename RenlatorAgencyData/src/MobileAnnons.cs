/*
 * Holds one remark in three text variants, RemarkTur, RemarkEnd and RemarkRus, each null until
 * set.
 */
using Renlator.Agency.Framework;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class MobileAnnons
    {
        public MobileAnnons() { }
        public string RemarkTur { get; set; }
        public string RemarkEnd { get; set; }
        public string RemarkRus { get; set; }
    }
}
