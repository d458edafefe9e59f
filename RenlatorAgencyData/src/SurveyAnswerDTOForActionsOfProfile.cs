/*
 * Summarises a survey answer for a profile: id, remark, optional answer date and main survey type.
 */
using Renlator.Agency.Data.DTO;
using System;

namespace Renlator.Agency.Data
{
    public class SurveyAnswerDTOForActionsOfProfile
    {
        public Guid Id { get; set; }
        public string Remark { get; set; }
        public DateTime? AnswerDate { get; set; }
        public SurveyMainType MainType { get; set; }
    }
}
