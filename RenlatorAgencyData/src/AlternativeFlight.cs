/*
 * Describes one flight option with its price lists, insurance and markups; the constructor creates
 * Prices, Departure and Return, so they start non-null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class AlternativeFlight : ICloneable
    {
        public AlternativeFlight()
        {
            Prices = new List<CurrencyPrices>();
            Departure = new FlightItem();
            Return = new FlightItem();
        }
     
        public List<CurrencyPrices> Prices { get; set; }
       
        public FlightItem Departure { get; set; }
       
        public FlightItem Return { get; set; }
       
        public int InsuranceId { get; set; }

        public double InsurancePrice { get; set; }

        public int InsuranceCurrencyId { get; set; }

        public double MarkupPrice { get; set; }

        public double InsuranceMarkupPrice { get; set; }

        /// <summary>
        /// Recomputed on each read, for example 100 + 80 + 10 + 2 + 8 gives 200. PackagePrice,
        /// CommisionPrice and AccommodationPrice are left out, and a null leg throws.
        /// </summary>
        public double TotalPrice => Departure.Price + Return.Price + InsurancePrice + InsuranceMarkupPrice + MarkupPrice;

        public double PackagePrice { get; set; }
    
        public double? CommisionPrice { get; set; }
      
        public double AccommodationPrice { get; set; }

        /// <summary>
        /// Shallow copy: the clone and the original share the same Prices list and both FlightItem
        /// legs.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
