/*
 * Pairs a reservation type record id with its remark text.
 */
namespace Renlator.Agency.Data
{
    public class ReservationTypeForResTypeName
    {
        public int RecId { get; set; }
        public string Remark { get; set; }
    }
}
