/*
 * Holds contract, hotel and user ids, each 0 when unset, plus FilePath and FlieUrl strings.
 */
namespace Renlator.Agency.Data
{
    public class HotelPriceParameter
    {
        public int ContractId { get; set; }
        public int HotelId { get; set; }
        public int UserId { get; set; }
        public string FilePath { get; set; }
        public string FlieUrl { get; set; }
    }
}
