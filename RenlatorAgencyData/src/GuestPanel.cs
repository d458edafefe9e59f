/*
 * Pairs a guest's GuestDTO with an A2 string.
 */
namespace Renlator.Agency.Data
{
    public class GuestPanel
    {
        public GuestDTO Guest { get; set; }
        public string A2 { get; set; }
    }
}
