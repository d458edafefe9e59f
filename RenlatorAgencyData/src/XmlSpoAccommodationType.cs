/*
 * An accommodation layout within an SPO room type, with adult and child counts, multiplier and
 * value, and six child slots each given by begin age, end age and percent.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlSpoAccommodationType
    {
        public int RecId { get; set; }
        public byte? Adult { get; set; }
        public byte Child { get; set; }
        public double? Multiplier { get; set; }
        public double Value { get; set; }
        public string ChildInfo { get; set; }
        /// <summary>
        /// Each slot's bounds are nullable bytes (0–255) and its percent a nullable double, so an
        /// unused slot stays null; ChildInfo is separate text not derived from them.
        /// </summary>
        public byte? Child1Begin { get; set; }
        public byte? Child1End { get; set; }
        public double? Child1Percent { get; set; }
        public byte? Child2Begin { get; set; }
        public byte? Child2End { get; set; }
        public double? Child2Percent { get; set; }
        public byte? Child3Begin { get; set; }
        public byte? Child3End { get; set; }
        public double? Child3Percent { get; set; }
        public byte? Child4Begin { get; set; }
        public byte? Child4End { get; set; }
        public double? Child4Percent { get; set; }
        public byte? Child5Begin { get; set; }
        public byte? Child5End { get; set; }
        public double? Child5Percent { get; set; }
        public byte? Child6Begin { get; set; }
        public byte? Child6End { get; set; }
        public double? Child6Percent { get; set; }
    }
}
