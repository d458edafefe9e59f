/*
 * Holds integer tallies of new, updated and cancelled hotel reservations.
 */
namespace Renlator.Agency.Data
{
	public class HotelReservationType
	{
		public int NewReservation { get; set; }
		public int UpdateReservation { get; set; }
		public int CancelReservation { get; set; }

	}
}
