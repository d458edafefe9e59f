/*
 * Feature lookup entry pairing a record id with its remark.
 */
namespace Renlator.Agency.Data
{
	public class WebFeature
	{
		public int RecId { get; set; }
        public string Remark { get; set; }
	}
}
