/*
 * Holds one guide sales row with operator, guide, tour and region names, guest and cancelled
 * counts, price with currency code, and several amounts.
 */
namespace Renlator.Agency.Data
{
    public class TourGuideSell
    {
        public string OperatorName { get; set; }
        public string GuideName { get; set; }
        /// <summary>
        /// Every count and amount is non-nullable, so an unset row reads 0 everywhere. Deleted is
        /// an int, not a bool.
        /// </summary>
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int CancelAdult { get; set; }
        public int CancelChild { get; set; }
        public int CancelBaby { get; set; }
        public double TourPrice { get; set; }
        public string CurrencyCode { get; set; }
        public double Komisyon { get; set; }
        public double Tahsilat { get; set; }
        public double iade { get; set; }
        public int Deleted { get; set; }
        public string OTime { get; set; }
        public string TourName { get; set; }
        public string Bolge { get; set; }
        public double Netprice { get; set; }
    }
}
