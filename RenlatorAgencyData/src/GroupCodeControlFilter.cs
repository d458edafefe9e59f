/*
 * Filters by record id, task type, tour date and group code.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GroupCodeControlFilter
    {
        public int RecId { get; set; }
        public int TaskType { get; set; }
        public DateTime TourDate { get; set; }
        public string GroupCode { get; set; }
    }
}
