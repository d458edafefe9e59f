/*
 * Pairs an optional question Guid with a Remark text.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SurveyQuestionDTO
    {
        public Guid? QuestionId { get; set; }
        public string Remark { get; set; }
    }
}
