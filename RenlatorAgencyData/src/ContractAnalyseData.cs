/*
 * Groups the results of one contract analysis. It holds quota and sold rooms per date, contract
 * and discounted buy and sale prices, reservations, stop-sale dates and an error message. The
 * constructor creates empty lists for every collection except ContractSalePrices, so the other
 * lists can be added to at once. ContractSalePrices is null until a caller assigns it.
 * ContractAnalyseQuota and ContractAnalyseSold are per-date rows: the first holds allotted and
 * remaining rooms, the second holds sold rooms.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ContractAnalyseData
    {
        public ContractAnalyseData()
        {
            QuotaList = new List<ContractAnalyseQuota>();
            SoldList = new List<ContractAnalyseSold>();
            ContractBuyPrices = new List<ContractAnalyseBasePrice>();
            DiscountedBuyPrices = new List<PriceListDetail>();
            DiscountedSalePrices = new List<PriceListDetail>();
            Reservations = new List<ContractAnalyseReservation>();
            Stops = new List<StopSaleByDate>();
            FreeStops = new List<StopSaleByDate>();
        }

        /// <summary>
        /// ErrorMessage starts as null, and nothing in this class ties it to whether the lists are
        /// filled.
        /// </summary>
        public string ErrorMessage { get; set; }
        public System.Collections.Generic.List<ContractAnalyseQuota> QuotaList { get; set; }
        public System.Collections.Generic.List<ContractAnalyseSold> SoldList { get; set; }
        public System.Collections.Generic.List<ContractAnalyseBasePrice> ContractBuyPrices { get; set; }
        public System.Collections.Generic.List<ContractAnalyseBasePrice> ContractSalePrices { get; set; }
        public System.Collections.Generic.List<PriceListDetail> DiscountedBuyPrices { get; set; }
        public System.Collections.Generic.List<PriceListDetail> DiscountedSalePrices { get; set; }
        public System.Collections.Generic.List<ContractAnalyseReservation> Reservations { get; set; }
        public System.Collections.Generic.List<StopSaleByDate> Stops { get; set; }
        /// <summary>
        /// FreeStops uses the same StopSaleByDate row type as Stops but is kept in a separate list.
        /// </summary>
        public System.Collections.Generic.List<StopSaleByDate> FreeStops { get; set; }
    }

    public class ContractAnalyseQuota
    {
        public DateTime QuotaDate { get; set; }
        public int QuotaRoom { get; set; }
        /// <summary>
        /// LeftRoom is nullable while QuotaRoom is not, so a quota row can exist with no remaining
        /// count set.
        /// </summary>
        public int? LeftRoom { get; set; }
    }

    public class ContractAnalyseSold
    {
        public DateTime StayDate { get; set; }
        public int SoldRoom { get; set; }
    }
}
