/*
 * Holds one list row with an int Id, a bool Sec, Kod and Ad strings, and region and sub-region
 * names.
 */
namespace Renlator.Agency.Data
{
    public class SecimList
    {
        public int Id { get; set; }
        public bool Sec { get; set; }
        public string Kod { get; set; }
        public string Ad { get; set; }
        public string TrRegionName { get; set; }
        public string SubRegionName { get; set; }
    }
}
