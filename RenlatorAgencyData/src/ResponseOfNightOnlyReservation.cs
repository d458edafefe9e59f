/*
 * Transfer-only bookings and a wrapper that carries a list of them beside an OnlyTransferCount.
 * Both constructors create empty lists, so new objects start with zero customers or transfers
 * rather than null, but the setters still accept null.
 */
using System;
using System.Collections.Generic;


namespace Renlator.Agency.Data
{
    public class WebOnlyTransfer
    {
        public WebOnlyTransfer()
        {
            Customers = new List<WebCustomer>();
        }

        public DateTime? RecordDate { get; set; }

        public string Description { get; set; }

        public double? Price { get; set; }

        public string OperatorCode { get; set; }

        public string VoucherNumber { get; set; }

        public DateTime? EndDate { get; set; }

        public DateTime? BeginDate { get; set; }

        public int? OperatorId { get; set; }

        public List<WebCustomer> Customers { get; set; }

        public int RecId { get; set; }
        
    }

    public class WebOnlyTransferHeaderObject
    {
        public WebOnlyTransferHeaderObject()
        {
            OnlyTransfers = new List<WebOnlyTransfer>();
        }
        /// <summary>
        /// Set separately from the list; nothing keeps it equal to OnlyTransfers.Count.
        /// </summary>
        public int OnlyTransferCount { get; set; }
        public List<WebOnlyTransfer> OnlyTransfers { get; set; }
    }
}
