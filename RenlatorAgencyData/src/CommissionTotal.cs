/*
 * Holds one total as an amount with an int commission type and an int currency; the properties
 * only store values, so negative or zero amounts are kept as given.
 */
namespace Renlator.Agency.Data
{
    public class CommissionTotal
    {
        private double amount;
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private int commissionType;
        public int CommissionType
        {
            get { return commissionType; }
            set { commissionType = value; }
        }

        private int currency;
        public int Currency
        {
            get { return currency; }
            set { currency = value; }
        }
    }
}
