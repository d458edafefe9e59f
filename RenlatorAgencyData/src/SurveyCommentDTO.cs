/*
 * Groups a survey's comment texts by kind, several with translated copies beside them. Send is a
 * string and is separate from Sent, a bool that starts false.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SurveyCommentDTO
    {
        public String GuestComments { get; set; }
        public String TranslatedComments { get; set; }
        public String PositiveComments { get; set; }
        public String TranslatedPositiveComments { get; set; }
        public String NegativeComments { get; set; }
        public String TranslatedNegativeComments { get; set; }
        public String SuggestionComments { get; set; }
        public String InformationComments { get; set; }
        public String ComplaintComments { get; set; }
        public String WowComments { get; set; }
        public String Remark { get; set; }
        public String Send { get; set; }
        public bool Sent { get; set; } = false;
    }
}
