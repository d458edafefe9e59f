/*
 * Currency lookup row with a record id, a remark and several code forms, including an
 * international code.
 */
namespace Renlator.Agency.Data
{
	public class WebCurrency
	{
		public int RecId { get; set; }
		public string Code { get; set; }
		public string Remark { get; set; }
		public string CodeA { get; set; }
		public string CodeN { get; set; }
		public string InternationalCode { get; set; }
	}
}
