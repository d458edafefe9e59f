/*
 * Carries a list of int ids and a list of byte values as one request; both start null.
 */
namespace Renlator.Agency.Data
{
    using System.Collections.Generic;

    public class GetInoiceMatchListForInvoiceRequest
    {
        public List<int> RecIds { get; set; }
        public List<byte> param { get; set; }
    }
}
