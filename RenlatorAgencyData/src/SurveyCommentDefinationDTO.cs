/*
 * Defines a survey comment remark for a company record, tied to a survey group by SurveyGroupId
 * and the virtual SurveyGroup. Group is a separate plain string.
 */
using Renlator.Agency.Data.DTO;
using System;

namespace Renlator.Agency.Data
{
    public class SurveyCommentDefinationDTO : BaseDTOExtended
    {
        public string Remark { get; set; }
        public Guid SurveyGroupId { get; set; }
        public int CompanyRecId { get; set; }
        public virtual SurveyGroupDTO SurveyGroup { get; set; }
        public string Group { get; set; }
    }
}
