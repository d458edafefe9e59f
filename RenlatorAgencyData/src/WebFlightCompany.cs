/*
 * Flight company record with a code, contact fields (address, authorized person, fax, phone), a
 * remark and a country name.
 */
namespace Renlator.Agency.Data
{
	public class WebFlightCompany
	{
		public int RecId { get; set; }
		public string Code { get; set; }
		public string Address1 { get; set; }
		public string AuthorizedPerson { get; set; }
		public string Fax { get; set; }
		public string Phone { get; set; }
		public string Remark { get; set; }
		public string CountryName { get; set; }
	}
}
