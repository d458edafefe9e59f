/*
 * Holds a survey group's remark, company record id and a double SuccessRate.
 */
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class SurveyGroupDTO : BaseDTO
    {
        public string Remark { get; set; }
        public int CompanyRecId { get; set; }
        public double SuccessRate { get; set; }
    }
}
