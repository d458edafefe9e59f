/*
 * Holds a day range as two short values; nothing here checks that BeginDay is not after EndDay.
 */
namespace Renlator.Agency.Data
{
    public class FilterDayInfo
    {
        public short BeginDay { get; set; }
        public short EndDay { get; set; }
    }
}
