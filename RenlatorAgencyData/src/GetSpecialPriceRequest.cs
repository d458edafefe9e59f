/*
 * Bundles the inputs for a special price request: a date span, a total and a discount percent as
 * double, price list details, packet ids, and the ages of adults and children as Int16 lists that
 * start null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetSpecialPriceRequest
    {
        public System.DateTime beginDate { get; set; }
        public System.DateTime endDate { get; set; }
        public double total { get; set; }
        public List<PriceListDetail> details { get; set; }
        public List<int> packetList { get; set; }
        public List<Int16> adultAge { get; set; }
        public List<Int16> childs { get; set; }
        public double DiscountPercent { get; set; }
    }
}
