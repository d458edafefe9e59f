/*
 * Board entry with an id, a code and two remarks. It points to a contract, a room type and a hotel
 * by integer ids only, not by object references.
 */
namespace Renlator.Agency.Data
{
	public class WebBoard
	{
		private int recId;
		public int RecId
		{
			get { return recId; }
			set { recId = value; }
		}
		private string code;
		public string Code
		{
			get { return code; }
			set { code = value; }
		}
		private string remark;
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		public int ContractId { get; set; }
		public string WebRemark { get; set; }
		public int RoomTypeId { get; set; }
		public int HotelId { get; set; }
	}
}
