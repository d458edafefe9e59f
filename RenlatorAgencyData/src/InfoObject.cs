/*
 * Carries the values for an info entry: head counts, a transfer date, an info date, and nullable
 * hotel and guide ids.
 */
using System;

namespace Renlator.Agency.Data
{
    public class InfoObject
    {
        public int? Pax { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public DateTime? SrcTransferDate { get; set; }
        /// <summary>
        /// GuideId and SelectedGuide are separate nullable ids, and the class does not tie them
        /// together.
        /// </summary>
        public int? GuideId { get; set; }
        public DateTime? InfoDate { get; set; }
        public int? HotelId { get; set; }
        public int? SelectedGuide { get; set; }
    }
}
