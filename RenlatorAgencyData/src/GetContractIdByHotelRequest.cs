/*
 * Groups hotel and operator id lists with scalar filters into one request; the lists start null,
 * and the nullable dates let an absent bound read as null rather than DateTime.MinValue.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetContractIdByHotelRequest
    {
        public List<int> HotelId { get; set; }
        public List<int> OperatorId { get; set; }
        public int BuySale { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int SeasonId { get; set; }
        public int CurrId { get; set; }
        public int Publish { get; set; }
    }
}
