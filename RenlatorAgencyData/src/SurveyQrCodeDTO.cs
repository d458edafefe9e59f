/*
 * Describes a QR code entry by record id, link and remark, optionally tied to a survey and a
 * company.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SurveyQrCodeDTO
    {
        public int RecId { get; set; }
        public string Link { get; set; }
        public String Remark { get; set; }
        public Guid? SurveyId { get; set; }
        public Guid? CompanyId { get; set; }
    }
}
