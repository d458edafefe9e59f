/*
 * Carries a record's arrival and line numbers for reordering, with its previous number and an
 * IsArrivalNumber flag.
 */
namespace Renlator.Agency.Data
{
    
    public class SortHotelInfo
    {
        public int RecId { get; set; }
        public int ArrivalNumber { get; set; }
        public int LineNumber { get; set; }
        public bool IsArrivalNumber { get; set; }
        public int OldNumber { get; set; }
    }
}
