/*
 * Holds one change-log entry: table, computer and user, old and new values as text or as id lists,
 * and a linked LogDetail.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class LogDetailItem
    {
        public List<int> OldList { get; set; }
        public List<int> NewList { get; set; }
        public LogDetail Detail { get; set; }

        public string Table { get; set; }
        public string ComputerName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UserCode { get; set; }
        /// <summary>
        /// Only the two id lists are created here; Detail stays null until assigned.
        /// </summary>
        public LogDetailItem()
        {
            OldList = new List<int>();
            NewList = new List<int>();
        }
    }
}
