 
 
 
/*
 * Holds one fee with its calculation type, price and currency id, and formats itself as text
 * through ToString.
 */
using System.Web;

namespace Renlator.Agency.Data
{
    public class HandingFeeInfo
    {
        public int RecId { get; set; }
        public int? CalcType { get; set; }
        public double Price { get; set; }
        public int? CurrencyId { get; set; }

        /// <summary>
        /// A null CurrencyId prints as nothing and Price follows the current culture; for RecId 3,
        /// Price 12.5 and no currency it gives "RecId : 3 ,Price : 12.5,Currency :" where the
        /// decimal mark is a dot.
        /// </summary>
        public override string ToString()
        {
            return string.Format("RecId : {0} ,Price : {1},Currency :{2}", RecId, Price, CurrencyId);
        }
    }
 
}
