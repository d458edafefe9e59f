/*
 * Defines a request with contract ids and a date range, where the contract list may hold null
 * entries, plus a line type whose every field is nullable.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ForecastReleaseRequest
    {
        public List<int?> Contracts { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class ForecastReleaseLine
    {
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public byte? DayNumber { get; set; }
        public string RoomRemark { get; set; }
        public int? ContractId { get; set; }
    }
}
