/*
 * Currency type record that adds a code, a remark and a company record id to BaseDTO.
 */
namespace Renlator.Agency.Data.DTO
{
	public class CurrencyTypeDTO:BaseDTO
	{
		public string CurrencyCode { get; set; }
		public string Remark { get; set; }
		public int CompanyRecId { get; set; }
	}
}
