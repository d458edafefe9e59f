/*
 * Room type info entry pairing a record id with a name.
 */
namespace Renlator.Agency.Data
{
	public class WebRoomTypeInfo
	{
		public int RecId { get; set; }
		public string Name { get; set; }
	}
}
