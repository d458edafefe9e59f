/*
 * Flat row of a tour code, tour name, packet text and RecId, with no behavior.
 */
namespace Renlator.Agency.Data
{
    public class CommFilterPacket
    {
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string Packet { get; set; }
        public int RecId { get; set; }
    }
}
