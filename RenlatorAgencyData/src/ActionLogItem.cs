/*
 * Holds one action-log record as plain settable properties with no logic of its own; ActionDate is
 * nullable, so a record can exist without a date.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ActionLogItem
    {
        public DateTime? ActionDate { get; set; }
        public int ActionStatus { get; set; }
        public int ActionType { get; set; }
        public string Content { get; set; }
        public string MethodName { get; set; }
        public int RecId { get; set; }
        public int RecordSource { get; set; }
        public string Response { get; set; }
        public State State { get; set; }
        public string Username { get; set; }
        public string Voucher { get; set; }
        public int Record { get; set; }
    }
}
