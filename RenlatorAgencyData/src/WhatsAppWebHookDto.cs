/*
 * Holds a WhatsApp webhook payload: ack, event and token strings, ids, contact and message as
 * string maps, the company and any error. Contact and Message stay null until they are set.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WhatsAppWebHookDto
    {
        public string Ack { get; set; }
        public string Event { get; set; }
        public string Token { get; set; }
        public string Uid{ get; set; }

        public string cuid { get; set; }
        public Dictionary<string, string> Contact{ get; set; }
        public Dictionary<string, string> Message { get; set; }
        public Guid? CompanyId { get; set; }
        public string Error { get; set; }
    }
}
