/*
 * Records one loyalty action: an optional guest, reservation, date and company record, plus the
 * calculation definition id, a decimal score and the action type.
 */
using System;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class LoyaltyActionDTO:BaseDTO
    {
        public int? GuestId { get; set; }
        public int? ReservationId { get; set; }
        public DateTime? ActionDate { get; set; }
        public int? CompanyRecId { get; set; }
        public int LoyaltyCalcDefId { get; set; }
        public Decimal Score { get; set; }
        public LoyaltyActionType LoyaltyType { get; set; }
        public string Remark { get; set; }
    }
}
