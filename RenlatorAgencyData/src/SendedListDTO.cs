/*
 * Tracks one message sent to a guest: the company, guest, email, status, integer Send, Open,
 * Click, Unsubscribed and Reject fields, and the survey link. Each instance owns a list of
 * SendedListDetailDTO rows, which the constructor starts empty. CommunucationInfo and Plan stay
 * null until they are set.
 */
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data.DTO;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SendedListDTO
    {
        public Guid? CompanyId { get; set; }
        public string TrackId { get; set; }
        public int CrmCommunucationInfoId { get; set; }
        public int GuestId { get; set; }
        public DateTime SendDate { get; set; }
        /// <summary>
        /// SendStatus is nullable here, while each detail row's Status is not, so a detail row
        /// always carries some MailSendStatusType value.
        /// </summary>
        public MailSendStatusType? SendStatus { get; set; }
        public string Email { get; set; }
        public Guid SendedListOwnerId { get; set; }
        public int? ReservationId { get; set; }
        public int? SurveyOwnerId { get; set; }
        public string Country { get; set; }
        public int Send { get; set; }
        public int Open { get; set; }
        public int Click { get; set; }
        public int Unsubscribed { get; set; }
        public int Reject { get; set; }
        public string RejectReason { get; set; }
        public CommunicationInfoDTO CommunucationInfo { get; set; }
        /// <summary>
        /// Plan is typed as object, so any shape can be stored and callers must cast it.
        /// </summary>
        public virtual object Plan { get; set; }
        public string SurveyLink { get; set; }
        public List<SendedListDetailDTO> SendedListDetail { get; set; }
        public Guid? SourceId { get; set; }

        public SendedListDTO()
        {
            SendedListDetail = new List<SendedListDetailDTO>();
        }
    }

    /// <summary>
    /// Holds one detail row for a send: tracking id, status, time stamp, IP, URL, user agent,
    /// location and SMTP response.
    /// </summary>
    public class SendedListDetailDTO
    {
        public Guid Id { get; set; }
        public string TrackId { get; set; }
        public MailSendStatusType Status { get; set; }
        public string RejectReason { get; set; }
        public string TrackIp { get; set; }
        public DateTime Ts { get; set; }
        public string Url { get; set; }
        public string UserAgent { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string SmtpResponse { get; set; }
    }
}
