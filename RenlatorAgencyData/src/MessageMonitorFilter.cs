/*
 * Filters messages by optional from and to dates, an int message type and a direction string.
 */
using System;

namespace Renlator.Agency.Data
{
    public class MessageMonitorFilter
    {
        public DateTime? MessageFromDate { get; set; }
        public DateTime? MessageToDate { get; set; }
        public int MessageType { get; set; }
        public string MessageDirection { get; set; }
    }
}
