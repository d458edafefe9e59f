/*
 * Carries a single settable table name string and no other data.
 */
namespace Renlator.Agency.Data
{
    public class CanDeletedInfo
    {
        public string TableName { get; set; }
    }
}
