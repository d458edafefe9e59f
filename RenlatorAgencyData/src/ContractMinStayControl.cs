/*
 * Carries a buy contract id, a sale contract id, a check-in date, a night count and a room-type
 * id, and only stores these values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ContractMinStayControl
    {
        public int BuyContractId { get; set; }
        public int SaleContractId { get; set; }
        public DateTime CheckinDate { get; set; }
        public int Night { get; set; }
        public int HotelRoomType { get; set; }
    }
}
