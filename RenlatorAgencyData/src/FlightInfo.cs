/*
 * Describes one flight with its code, two byte flags, endpoint ids and names, a remark and a
 * Passive marker, with no logic.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FlightInfo
    {
        public int RecId { get; set; }
        public string FlightCode { get; set; }
        public Nullable<byte> LineInfo { get; set; }
        public Nullable<byte> RoundTrip { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// FromId and ToId are non-nullable, so an unset endpoint reads 0 rather than null.
        /// </summary>
        public int FromId { get; set; }
        public int ToId { get; set; }
        public string FlightFrom { get; set; }
        public string FlightTo { get; set; }

        public int Passive { get; set; }
    }
}
