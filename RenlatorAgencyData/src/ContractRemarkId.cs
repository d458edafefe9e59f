/*
 * Flat record tying a contract's RecId and remark to its season, hotel, board (id, type, cost id,
 * code, remark) and terms such as QuotaType, AccType, MinStayDay and the optional ChildCalc,
 * PaymentDay and OptionDay; it has no behavior.
 */
namespace Renlator.Agency.Data
{
    public class ContractRemarkId
    {
        public string Remark { get; set; }
        public int RecId { get; set; }
        public short BuySale { get; set; }
        public int BuyContractId { get; set; }
        public int SeasonId { get; set; }
        public int BoardId { get; set; }
        public int BoardType { get; set; }
        public int BoardCostId { get; set; }
        public int HotelId { get; set; }
        public string BoardCode { get; set; }
        public string BoardRemark { get; set; }
        public byte QuotaType { get; set; }
        public byte AccType { get; set; }
        /// <summary>
        /// MinStayDay is a byte, so only values 0 to 255 fit.
        /// </summary>
        public byte MinStayDay { get; set; }
        public byte? ChildCalc { get; set; }
        public int? PaymentDay { get; set; }
        public int? OptionDay { get; set; }
        public string OperatorGroupRemark { get; set; }
        public string MarketRemark { get; set; }
        public string OperatorRemark { get; set; }
        public int QuotaContractId { get; set; }
    }
}
