/*
 * Describes a survey sub-group by optional id and SurveyGroupId, and carries the group's remark as
 * a plain string.
 */
using Renlator.Agency.Data.DTO;
using System;

namespace Renlator.Agency.Data
{
    public class SurveySubGroupDTO
    {
        public Guid? Id { get; set; }
        public string Remark { get; set; }
        public int CompanyRecId { get; set; }
        public Guid? SurveyGroupId { get; set; }
        public string SurveyGroupRemark { get; set; }
    }
}
