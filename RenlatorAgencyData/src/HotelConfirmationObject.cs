/*
 * Holds four integer tallies of hotel confirmations: yes, no, pending and not sent.
 */
namespace Renlator.Agency.Data
{
	public class HotelConfirmationObject
	{
		public int Yes { get; set; }
		public int No { get; set; }
		public int Pending { get; set; }
		public int NotSending { get; set; }
	}
}
