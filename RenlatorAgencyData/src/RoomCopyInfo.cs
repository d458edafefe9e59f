/*
 * Describes one room entry with an IsCheck selection flag, its season, remark texts, Code1, and a
 * Percent and Amount; the numbers are non-nullable and default to 0.
 */
namespace Renlator.Agency.Data
{
    public class RoomCopyInfo
    {
        public bool IsCheck { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public int SeasonId { get; set; }
        public string BoardRemark { get; set; }
        public string OperatorRemark { get; set; }
        public string MarketRemark { get; set; }
        public string GroupRemark { get; set; }
        public double Percent { get; set; }
        public double Amount { get; set; }
        public string Code1 { get; set; }
    }
}
