/*
 * Declares two pricing data classes. TransferPriceInfo carries an amount and currency, separate
 * departure and return contract, supplier, price, markup and commission figures, and lists of
 * CustomerPriceDetail and CurrencyPrices. CustomerPriceDetail holds the price parts and age data
 * for one entry.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class TransferPriceInfo
    {
        /// <summary>
        /// Creating both lists here lets callers Add to them right after construction without null
        /// checks. This holds unless a setter later replaces a list with null.
        /// </summary>
        public TransferPriceInfo()
        {
            this.CustomerDetail = new List<CustomerPriceDetail>();
            this.CurrecnyPrices = new List<CurrencyPrices>();
        }
        public double Amount { get; set; }

        public int? CurrencyId { get; set; }
        public List<CustomerPriceDetail> CustomerDetail { get; set; }
        public List<CurrencyPrices> CurrecnyPrices { get; set; }

        public int ReturnContractId { get; set; }
        public int DepartureContractId { get; set; }

        public double ReturnPrice { get; set; }

        public double ReturnMarkup { get; set; }

        public double DepartureMarkup { get; set; }

        public double DeparturePrice { get; set; }

        public double Price { get; set; }

        /// <summary>
        /// Only the two commission prices are nullable. The other price and markup doubles read 0
        /// when unset.
        /// </summary>
        public double? ReturnCommisionPrice { get; set; }

        public double? DepartureCommisionPrice { get; set; }
        public int ReturnSupplierId { get; set; }
        public int DepartureSupplierId { get; set; }
    }
    public class CustomerPriceDetail
    {
        public string Title { get; set; }
        public int index { get; set; }

        public int Type { get; set; }

        public double Amount { get; set; }
        public double Percent { get; set; }

        public double Price { get; set; }

        public double PacketExtraPrice { get; set; }

        public double ArrivalTransferPrice { get; set; }

        public double DepartureTransferPrice { get; set; }

        /// <summary>
        /// Age and ChildOrder are plain ints with no range check.
        /// </summary>
        public int Age { get; set; }

        public int ChildOrder { get; set; }
        public int GroupPacketId { get; set; }
    }

}
