/*
 * Describes one priced flight option that pairs an arrival leg and a departure leg. Each leg has
 * its own code, company, class, seat count, currency, contract price, markup and time window.
 * TotalPrice is the only computed member and is worked out again on every read from six stored
 * amounts. CurrecnyPrices holds a list of CurrencyPrices and stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class FlightPriceList
    {
        public string ArrivalFLightCode { get; set; }
        
        public int CompanyId { get; set; }

        public int ArrivalId { get; set; }

        public int DepartureId { get; set; }
        /// <summary>
        /// Adds the six stored amounts with no currency conversion. For example, Price 100,
        /// ArrivalPrice 40, DeparturePrice 40, InsurancePrice 10, InsuranceMarkupPrice 2 and
        /// FlightMarkupPrice 8 give 200. ArrivalMarkupPrice, DepartureMarkupPrice, PackagePrice and
        /// CommisionPrice are not part of the sum.
        /// </summary>
        public double TotalPrice
        {
            get
            {
                return Price + ArrivalPrice + DeparturePrice+InsurancePrice + InsuranceMarkupPrice + FlightMarkupPrice;
            }
        }
        public double ArrivalPrice { get; set; }

        public double DeparturePrice { get; set; }

        public double Price { get; set; }

        public int CurrencyId { get; set; }

        public string ArrivalFlightClass { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public int RoundTrip { get; set; }

        public string DepartureFlightCode { get; set; }
        public string DepartureFlightClass { get; set; }

        public int ArrivalCompanyId { get; set; }

        public int DepartureCompanyId { get; set; }

        public double ArrivalContractPrice { get; set; }

        public double DepartureContractPrice { get; set; }

        public int ArrivalSeat { get; set; }

        public int DepartureSeat { get; set; }

        /// <summary>
        /// Basic Sigorta
        /// </summary>
        public int InsuranceId { get; set; }

        /// <summary>
        /// Basic Sigorta Net Fiyat
        /// </summary>
        public double InsurancePrice { get; set; }



        /// <summary>
        /// The insurance currency is kept apart from CurrencyId and from the per-leg currency ids.
        /// </summary>
        public int InsuranceCurrencyId { get; set; }

        public double FlightMarkupPrice { get; set; }

        public double InsuranceMarkupPrice { get; set; }

        public int ArrivalCurrencyId { get; set; }
        public int DepartureCurrencyId { get; set; }

        public double PackagePrice { get; set; }

        public double? CommisionPrice { get; set; }

        public int? DepartureSubClassId { get; set; }

        public int? DepartureMainClassId { get; set; }

        public int? ArrivalSubClassId { get; set; }

        public int? ArrivalMainClassId { get; set; }

        public double ArrivalMarkupPrice { get; set; }

        public double DepartureMarkupPrice { get; set; }

        public List<CurrencyPrices> CurrecnyPrices { get; set; }

        public int ArrivalContractId { get; set; }

        public string ArrivalFlightCompanyCode { get; set; }

        public string DepartureFlightCompanyCode { get; set; }

        /// <summary>
        /// Leg times are nullable, so a leg with no set schedule has no time window.
        /// </summary>
        public DateTime? ArrivalFlightTimeBegin { get; set; }

        public DateTime? ArrivalFlightTimeEnd { get; set; }

        public DateTime? DepartureFlightTimeBegin { get; set; }

        public DateTime? DepartureFlightTimeEnd { get; set; }
        public string DepartureFrom { get; set; }

        public string DepartureTo { get; set; }

        public string ArrivalTo { get; set; }

        public string ArrivalFrom { get; set; }

        public int? SupplierId { get; set; }
    }
}
