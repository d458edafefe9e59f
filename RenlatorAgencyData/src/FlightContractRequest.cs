/*
 * Gathers the criteria for finding flight contracts: stay and sale dates, operator, route,
 * flights, company, class, currency and contract type. The int fields cannot be null, so an unset
 * one reads as 0, and an unset DateTime reads as DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Uçuş sözleşmeleri bulmak için kullanılacak istek
    /// </summary>
    public class FlightContractRequest
    {
        /// <summary>
        /// Contracts starts as an empty list, so callers can add contract ids without a null check;
        /// the public setter can still replace it with null.
        /// </summary>
        public FlightContractRequest()
        {
            Contracts = new List<int>();
        }
        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public DateTime SaleDate { get; set; }

        public int OperatorId { get; set; }

        public int OperatorGroupId { get; set; }

        public int SaleType { get; set; }

        public FlightContractType ContractType { get; set; }

        public List<int> Contracts { get; set; }

        public int StayDay { get; set; }

        public string FlightClass { get; set; }

        public bool IsOnlyflight { get; set; }

        public int ToFlightId { get; set; }

        public int CompanyId { get; set; }

        public int FromFlightId { get; set; }

        public int FromId { get; set; }

        public int ToId { get; set; }

        public int CurrencyId { get; set; }
        public int MainClassId { get; set; }
    }
}
