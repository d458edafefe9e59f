/*
 * Holds a packet row: record and reservation detail IDs, packet name, amount and a short BuySale
 * code.
 */
namespace Renlator.Agency.Data
{
    public class PacketReservation
    {
        public int RecID { get; set; }

        public int ReservationDetailID { get; set; }

        public string PacketName { get; set; }

        public double Amount { get; set; }

        public short BuySale { get; set; }
    }
}
