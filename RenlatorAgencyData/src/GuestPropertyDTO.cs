/*
 * Holds one CRM entry for a guest, typed by CrmTypeId, CrmType and CrmFieldType, with text,
 * numeric, date and boolean value fields and optional reservation and company ids; it does not
 * derive from BaseDTO.
 */
using System;
using Renlator.Agency.Data.DTO;
namespace Renlator.Agency.Data
{
    public class GuestPropertyDTO
    {
        public int GuestId { get; set; }
        public int CrmTypeId { get; set; }
        public string CrmNote { get; set; }
        public int? CompanyRecId { get; set; }
        public DateTime? RecordDate { get; set; }
        public decimal? CrmNoteNumeric { get; set; }
        public DateTime? CrmNoteDate { get; set; }
        public bool? CrmNoteBool { get; set; }
        public int? ResId { get; set; }
        public string CrmType { get; set; }
        public CrmFieldType CrmFieldType { get; set; }
    }
}
