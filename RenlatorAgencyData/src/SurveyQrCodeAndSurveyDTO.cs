/*
 * Bundles QR code entries with survey remark sets. Each SurveyRemarkDTO holds a list of
 * SurveyRemark texts and the selected remark. SurveyRemark has the same four fields as
 * LanguageDTO.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SurveyQrCodeAndSurveyDTO
    {
        public List<SurveyQrCodeDTO> SurveyQrCodeList { get; set; }
        public List<SurveyRemarkDTO> SurveyRemarkList { get; set; }
    }

    public class SurveyRemarkDTO
    {
        public Guid Id { get; set; }
        public List<SurveyRemark> SurveyRemarks { get; set; }
        public string SelectedRemark { get; set; }
    }

    public class SurveyRemark
    {
        public string A2 { get; set; }
        public string Remark { get; set; }
        public bool DefaultLanguage { get; set; }
        public string Name { get; set; }
    }
}
