/*
 * Carries the fields for writing one action-log entry; unlike ActionLogItem it has a non-nullable
 * RecordDate and adds Description and Name.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ActionLogRequest
    {
        public int RecordSource { get; set; }
        public DateTime RecordDate { get; set; }
        public string UserName { get; set; }
        public string MethodName { get; set; }
        public string Content { get; set; }
        public int ActionType { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
    }
}
