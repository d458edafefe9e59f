/*
 * Holds a single Remark string and has no other members.
 */
namespace Renlator.Agency.Data
{
    public class TSAnnounce
    {
        public string Remark { get; set; }
    }
}
