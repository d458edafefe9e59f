/*
 * Identifies a survey answer by company, survey and guest, with an optional reservation and
 * encrypted string forms of the guest and reservation ids.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GetProfileAnswerModel
    {
        public int GuestId { get; set; }
        public Guid SurveyId { get; set; }
        public int? ReservationId { get; set; }
        public String EncryptedGuestId { get; set; }
        public String EncryptedReservationId { get; set; }
        public Guid CompanyId { get; set; }
    }
}
