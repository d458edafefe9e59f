/*
 * Groups a company domain, a guest, a survey name, a mail group id and a list of
 * question-and-answer items into one object.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class AnswerQuestionDto
    {
        /// <summary>
        /// An array, so one question can carry several answers.
        /// </summary>
        public string[] Answer { get; set; }

        public string Question { get; set; }

        public string MainQuestion { get; set; }
    }

    public class MailSurveyDTO
    {
        public CompanyDomainInfoDTO CompanyDomain { get; set; }

        public GuestDTO Guest { get; set; }

        public List<AnswerQuestionDto> AnswerQuestions { get; set; }

        public string SurveyName { get; set; }

        public Guid MailGroupId { get; set; }

        public MailSurveyDTO()
        {
            // AnswerQuestions starts empty so items can be added at once; CompanyDomain and Guest
            // stay null until set.
            AnswerQuestions = new List<AnswerQuestionDto>();
        }
    }
}
