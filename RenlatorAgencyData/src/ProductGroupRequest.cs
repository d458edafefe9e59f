/*
 * Carries five group codes for a reservation with operator, board and flight ids; the codes are
 * declared out of order but are independent strings.
 */
namespace Renlator.Agency.Data
{
    public class ProductGroupRequest
    {
        public int ReservationId { get; set; }
        public string GroupCode1 { get; set; }
        public string GroupCode5 { get; set; }
        public string GroupCode4 { get; set; }
        public string GroupCode3 { get; set; }
        public string GroupCode2 { get; set; }
        public int OperatorId { get; set; }
        public int BoardId { get; set; }
        public int FlightId { get; set; }
    }
}
