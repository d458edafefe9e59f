/*
 * RecoveryDeleteRequest names a table, a cutoff date and a security key string. DiskUsageByTable
 * gives one table's size in MB as a decimal, plus an order number.
 */
using System;

namespace Renlator.Agency.Data
{
    public class RecoveryDeleteRequest
    {
        public string TableName { get; set; }
        public DateTime BeforeDate { get; set; }
        public string SecurityKey { get; set; }
    }
    public class DiskUsageByTable
    {
        public string TableName { get; set; }
        public decimal SizeInMB { get; set; }
        public int OrderNr { get; set; }
    }
}
