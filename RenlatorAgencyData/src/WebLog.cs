/*
 * Log row for one field change: action date, user code, web user, IP address, field name, and the
 * old and new values.
 */
using System;

namespace Renlator.Agency.Data
{
	public class WebLog
	{
		public int RecId { get; set; }
        public DateTime ActionDate { get; set; }
        public string UserCode { get; set; }
        public string WebUser { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }
        public string IpAddress { get; set; }
        public string FieldName { get; set; }
    }
}
