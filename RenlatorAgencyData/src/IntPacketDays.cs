/*
 * A BeginDay to EndDay range with a DayNumber, all of them nullable.
 */
namespace Renlator.Agency.Data
{
    public class IntPacketDays
    {
        public short? BeginDay { get; set; }
        public short? DayNumber { get; set; }
        public short? EndDay { get; set; }
    }
}
