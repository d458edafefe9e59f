/*
 * A request for packet contracts: operator ids, separate sale and stay date ranges, hotel,
 * currency, and whether board is included. There is no constructor, so Operators starts null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PacketContractRequest
    {
        public List<int> Operators { get; set; }
        public DateTime BeginSaleDate { get; set; }
        public DateTime EndSaleDate { get; set; }
        public DateTime BeginStayDate { get; set; }
        public DateTime EndStayDate { get; set; }
        public int HotelId { get; set; }
        public int CurrencyId { get; set; }
        public bool IsIncludeBoard { get; set; }
    }
}
