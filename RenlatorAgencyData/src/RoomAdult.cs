/*
 * Lookup entry holding a short record id and a remark string.
 */
namespace Renlator.Agency.Data
{
	public class RoomAdult
	{
		public short RecId { get; set; }
		public string Remark { get; set; }
	}
}
