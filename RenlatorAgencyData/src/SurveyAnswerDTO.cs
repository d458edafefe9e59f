/*
 * Records one answer to a survey question for a guest: answer, question and survey Guids, a rating
 * and comment, the answer date, profile and stay details, and company ids.
 */
using Renlator.Agency.Data.DTO;
using System;

namespace Renlator.Agency.Data
{
    public class SurveyAnswerDTO : BaseDTO
    {
        public int GuestId { get; set; }
        /// <summary>
        /// GuestId is non-nullable and reads 0 when never set, while ReservationId may be null when
        /// no reservation is given.
        /// </summary>
        public int? ReservationId { get; set; }
        public Guid AnswerId { get; set; }
        public Guid QuestionId { get; set; }
        public Guid SurveyId { get; set; }
        public Guid? FastTraceId { get; set; }
        public Guid? MailGroupId { get; set; }
        public string UserCode { get; set; }
        /// <summary>
        /// Rating and AnswerDate are non-nullable, so they read 0 and DateTime.MinValue when never
        /// set.
        /// </summary>
        public int Rating { get; set; }
        public string Comment { get; set; }
        public DateTime AnswerDate { get; set; }
        public string ProfileFullName { get; set; }
        public DateTime? ProfileBirthDate { get; set; }
        public ProfileDetailType ProfileDetailType { get; set; }
        public string RoomNumber { get; set; }
        public DateTime? CheckInDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public SurveyEnterType SurveyEnterType { get; set; }
        public Guid CompanyId { get; set; }
        public int CompanyRecId { get; set; }
        public DateTime? SurveyDate { get; set; }
        public string DocumentNo { get; set; }
        public int SurveyOwnerRecId { get; set; }
        public decimal LoyaltyScore { get; set; } = 0;
        /// <summary>
        /// Nationality and LoyaltyCardCode start as the text "None" rather than null; LoyaltyScore
        /// is set to 0, the same as its type default.
        /// </summary>
        public string Nationality { get; set; } = "None";
        public string LoyaltyCardCode { get; set; } = "None";
    }
}
