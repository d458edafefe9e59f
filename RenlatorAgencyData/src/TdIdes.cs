/*
 * Wraps a single int RecId, which reads 0 when unset.
 */
namespace Renlator.Agency.Data
{
    public class TdIdes
    {
        public int RecId { get; set; }
    }
}
