/*
 * Per-operator transfer row with arrival, departure and total pax and nullable cost, transfer, net
 * and profit amounts. NetAmount, Profit and TotPax are stored as given, not computed here.
 */
namespace Renlator.Agency.Data
{
    public class TransferIncExpReport
    {
        public string OperatorCode { get; set; }
        public int? OperatorId { get; set; }
        public int? ArrPax { get; set; }
        public int? TotPax { get; set; }
        public int? DeppPax { get; set; }
        public double? Cost { get; set; }
        public double? Transfer { get; set; }
        public string TransferCurr { get; set; }
        public double? NetAmount { get; set; }
        public double? Profit { get; set; }
    }
}
