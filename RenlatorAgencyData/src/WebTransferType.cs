/*
 * Transfer type entry with an id, code, remark and a Check flag.
 */
namespace Renlator.Agency.Data
{
	public class WebTransferType
	{
		public int RecId { get; set; }
		public string Code { get; set; }
		public string Remark { get; set; }
		public bool Check { get; set; }
	}
}
