/*
 * Holds one guest message log entry. It records who logged it and when, the guest and company it
 * concerns, template owner and filter ids, and the message direction, description, URL, type and
 * status. It also carries guest name, phone, name parts, a country code and app identifiers.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GuestMessageLogsDto
    {
        public int RecId { get; set; }
        public string UserCode { get; set; }
        public DateTime? RecordDate { get; set; }
        public int? GuestId { get; set; }
        /// <summary>
        /// CompanyId is a Guid while CompanyRecId is an int, so a company can be referenced either
        /// way, and both may be null.
        /// </summary>
        public Guid? CompanyId { get; set; }
        public int? CompanyRecId { get; set; }
        public Guid? TemplateOwnerId { get; set; }
        public int? FilterId { get; set; }
        public string MessageDirection { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public string MessageType { get; set; }
        public int? MessageStatus { get; set; }
        public string GuestName { get; set; }
        public string GuestPhone { get; set; }
        public string RenlatorUId { get; set; }
        public string AppUId { get; set; }
        public string AppToken { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CountryAkbsCode { get; set; }
    }
}
