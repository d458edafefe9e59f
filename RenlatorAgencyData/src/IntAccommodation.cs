/*
 * Describes one accommodation layout with adult and child counts, a multiple and a value, special
 * room prices, and six child begin and end bands. The constructor creates SpecialPrices empty;
 * most other members are nullable and start null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class IntAccommodation
    {

        public IntAccommodation()
        {
            SpecialPrices = new List<IntContractRoomPrice>();
        }

        public byte? Adult { get; set; }
        public byte? Child { get; set; }
        public double? Multiple { get; set; }
        public int RecId { get; set; }
        public double? Value { get; set; }
        public List<IntContractRoomPrice> SpecialPrices { get; set; }

        /// <summary>
        /// Six Begin/End pairs numbered 1 to 6, each a nullable byte from 0 to 255; ChildInfo below
        /// is a separate free-text field.
        /// </summary>
        public byte? Child1Begin { get; set; }
        public byte? Child1End { get; set; }
        public byte? Child2Begin { get; set; }
        public byte? Child2End { get; set; }
        public byte? Child3Begin { get; set; }
        public byte? Child3End { get; set; }
        public byte? Child4Begin { get; set; }
        public byte? Child4End { get; set; }
        public byte? Child5Begin { get; set; }
        public byte? Child5End { get; set; }
        public byte? Child6Begin { get; set; }
        public byte? Child6End { get; set; }
        public string ChildInfo { get; set; }
    }
}
