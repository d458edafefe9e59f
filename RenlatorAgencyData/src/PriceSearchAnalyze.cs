/*
 * Holds elapsed times for separate steps of a price search (contract, flight, Spo, packets,
 * summary and applying packets); each starts at TimeSpan.Zero.
 */
using System;

namespace Renlator.Agency.Data
{
    public class PriceSearchAnalyze
    {
        public TimeSpan ContractTime { get; set; }
        public TimeSpan FlightTime { get; set; }
        public TimeSpan SpoTime { get; set; }
        public TimeSpan PacketsTime { get; set; }
        public TimeSpan SummaryTime { get; set; }
        public TimeSpan ApplyPacketsTime { get; set; }
    }
}
