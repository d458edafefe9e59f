/*
 * Links a survey answer and an optional comment definition by id, with virtual navigation
 * properties for both, an optional comment type and an optional AnswerId.
 */
using System;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class SurveyCommentActionDTO : BaseDTOExtended
    {
        public Guid SurveyAnswerId { get; set; }
        public Guid? SurveyCommentDefinationId { get; set; }
        public virtual SurveyAnswerDTO SurveyAnswer { get; set; }
        public virtual SurveyCommentDefinationDTO SurveyCommentDefination { get; set; }
        public SurveyCommentType? SurveyCommentType { get; set; }
        public Guid? AnswerId { get; set; }
    }
}
