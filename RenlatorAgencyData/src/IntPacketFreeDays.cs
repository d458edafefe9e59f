/*
 * A BeginDay to EndDay range with a FreeDay value, all of them nullable.
 */
namespace Renlator.Agency.Data
{
    public class IntPacketFreeDays
    {
        public short? BeginDay { get; set; }
        public short? EndDay { get; set; }
        public short? FreeDay { get; set; }
    }
}
