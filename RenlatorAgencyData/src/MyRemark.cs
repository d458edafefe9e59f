/*
 * Pairs a remark text with a voucher string.
 */
namespace Renlator.Agency.Data
{
    public class MyRemark
    {
        public string Remark { get; set; }
        public string Voucher { get; set; }
    }
}
