/*
 * One room price row linking a period and an accommodation by id, with non-nullable Price,
 * Multiple and Value.
 */
namespace Renlator.Agency.Data
{
    public class IntContractRoomPrice
    {
        public int RecId { get; set; }
        public int PeriodId { get; set; }
        public int AccommodationId { get; set; }
        public double Price { get; set; }
        public double Multiple { get; set; }
        public double Value { get; set; }
    }
}
