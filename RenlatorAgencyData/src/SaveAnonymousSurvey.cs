/*
 * Extends ProfileDTO with survey answers and encrypted guest and reservation ids. The inherited
 * Required rules still apply to it.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SaveAnonymousSurvey : ProfileDTO
    {
        public List<SurveyAnswerDTO> SurveyAnswerDTOs { get; set; }
        public String EncryptedGuestId { get; set; }
        public String EncryptedReservationId { get; set; }
    }
}
