/*
 * Holds a string RecId with a checked flag and a comment for one customer.
 */
namespace Renlator.Agency.Data
{
    public class SupplierVoucherControlCustomer
    {
        public string RecId { get; set; }
        public bool isChecked { get; set; }
        public string Comment { get; set; }
    }
}
