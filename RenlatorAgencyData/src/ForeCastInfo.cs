/*
 * Groups one contract's quota figures for a date range and hotel together with the operators,
 * accommodations and room types it covers, plus the ids of the quota contracts involved.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ForeCastInfo
    {
        public Nullable<DateTime> BeginDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        public int ContractId { get; set; }
        public string Contract { get; set; }
        public int HotelID { get; set; }
        public List<ContQuotaOperatorList> Operators { get; set; }
        public List<QuotaAccommodationInfo> Accommodations { get; set; }
        public Nullable<int> Quota { get; set; }
        public List<ContQuotaRoom> RoomTypes { get; set; }
        public int RecId { get; set; }
        public string RoomDescription { get; set; }
        public int SharedContractId { get; set; }
        public List<int> QuotaContracts { get; set; }

        /// <summary>
        /// Creates empty RoomTypes, Accommodations and Operators lists so callers can add items at
        /// once; QuotaContracts is not created here and stays null until assigned.
        /// </summary>
        public ForeCastInfo()
        {
            RoomTypes = new List<ContQuotaRoom>();
            Accommodations = new List<QuotaAccommodationInfo>();
            Operators = new List<ContQuotaOperatorList>();
        }

        /// <summary>
        /// Guaranty, QuotaType and Operator come after the constructor but are ordinary
        /// auto-properties that start as null.
        /// </summary>
        public Nullable<int> Guaranty { get; set; }

        public Nullable<byte> QuotaType { get; set; }

        public string Operator { get; set; }
     
       
    }
}
