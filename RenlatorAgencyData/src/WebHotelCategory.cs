/*
 * Hotel category lookup with a record id, code and remark, each property backed by a private
 * field.
 */
namespace Renlator.Agency.Data
{
	public class WebHotelCategory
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
	}
}
