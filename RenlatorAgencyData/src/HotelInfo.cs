/*
 * Minimal hotel reference: an int RecId plus its Code and Name strings.
 */
namespace Renlator.Agency.Data
{
    public class HotelInfo
    {
        public int RecId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }
    }
}
