/*
 * Gathers one survey, a list of surveys, and answers grouped under string keys in the form LINQ
 * GroupBy yields.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renlator.Agency.Data
{
    public class SurveyDashboardModel
    {
        public List<IGrouping<string, SurveyAnswerDTO>> SurveyAnswers { get; set; }
        public SurveyDTO Survey { get; set; }
        public List<SurveyDTO> Surveys { get; set; }
    }
}
