/*
 * Describes one priced room row: board and room type ids, a nullable date range, adult and child
 * counts, and a double? Price. It also holds six child age bands as byte? Begin/End pairs, each
 * limited to 0 to 255. Every member except RecId is nullable, so unset values stay null instead of
 * reading as zero.
 */
using System;
namespace Renlator.Agency.Data
{
    public class SpoRoomDetail
    {
        public int? BoardId { get; set; }
        public int? HotelRoomTypeId { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public byte? Adult { get; set; }
        public byte? Child { get; set; }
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
        public double? Price { get; set; }
        public int RecId { get; set; }
    }
}
