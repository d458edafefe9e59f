/*
 * Row shape for a guide performance report. It holds hotel, guide and transfer guide names, an
 * optional info time, a total pax count, a came count, and the PP and GuidePP doubles.
 */
using System;

namespace Renlator.Agency.Data
{
    public class InfoPerformanceObject
    {
        public string HotelName { get; set; }
        public string GuideName { get; set; }
        public string TransferGuide { get; set; }
        public DateTime? InfoTime { get; set; }
        public int TotalPax { get; set; }
        public int Came { get; set; }
        public double PP { get; set; }
        public double GuidePP { get; set; }
    }
}
