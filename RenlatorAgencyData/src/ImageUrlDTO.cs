/*
 * Ties an image entry to an optional guest id and an IdentityImageType.
 */
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class ImageUrlDTO : BaseDTO
    {
        public int? GuestId { get; set; }
        public IdentityImageType ImageType { get; set; }
    }
}
