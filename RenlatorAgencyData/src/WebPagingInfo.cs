/*
 * Paging input as two ints, SkipPageNumber and TakePageNumber, both defaulting to 0.
 */
namespace Renlator.Agency.Data
{
    public class WebPagingInfo
    {
        public int SkipPageNumber { get; set; }
        public int TakePageNumber { get; set; }
    }
}
