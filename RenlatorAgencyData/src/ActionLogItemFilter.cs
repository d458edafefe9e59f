/*
 * Holds the criteria for querying action-log records: a voucher and a record date range.
 */
using System;
namespace Renlator.Agency.Data
{
    public class ActionLogItemFilter
    {
        public string Voucher { get; set; }
        public DateTime RecordBegin { get; set; }
        public DateTime RecordEnd { get; set; }
    }
}
