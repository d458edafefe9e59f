/*
 * Lookup entry pairing a short record id with a remark text.
 */
namespace Renlator.Agency.Data
{
	public class ReservationType
	{
		public short RecId { get; set; }
        public string Remark { get; set; }
	}
}
