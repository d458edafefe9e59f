/*
 * Holds a reservation price and a separate transfer price, each paired with its own currency
 * string. The four properties read and write private fields directly, with no conversion or
 * checks.
 */
namespace Renlator.Agency.Data
{
	public class ResPrice
	{
        /// <summary>
        /// Until they are set, the two price fields are 0 and the two currency fields are null.
        /// </summary>
        private double price;
        private string currency;
        private string transferCurrency;
        private double transferPrice;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }
        public string TransferCurrency
        {
            get { return transferCurrency; }
            set { transferCurrency = value; }
        }
        public double TransferPrice
        {
            get { return transferPrice; }
            set { transferPrice = value; }
        }
		
	}
}
