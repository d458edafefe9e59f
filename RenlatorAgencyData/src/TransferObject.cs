/*
 * A transfer service item with two legs that stay null until they are set.
 */
namespace Renlator.Agency.Data
{
    public class TransferObject : IServiceItem
    {
       
        public TransferItem Departure { get; set; }
       
        public TransferItem Return { get; set; }
       
    }
}
