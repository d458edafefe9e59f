/*
 * One currency's rates on an ExchangeDate; ExchangeRate and PosRate are separate doubles with no
 * rule linking them.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CurrenyRateDto
    {
        public int CurrencyId { get; set; }

        public string CurrencyCode { get; set; }

        public double ExchangeRate { get; set; }

        public double PosRate { get; set; }

        public DateTime ExchangeDate { get; set; }
    }
}
