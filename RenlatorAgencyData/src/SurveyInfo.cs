/*
 * Describes one survey instance: date, document number, name, link, owner record, company name and
 * a remark, plus an optional id, guest and reservation.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SurveyInfo
    {
        public DateTime SurveyDate { get; set; }
        public String DocumentNo { get; set; }
        public String SurveyName { get; set; }
        public String Link { get; set; }
        public Int32 SurveyOwnerRecId { get; set; }
        public String CompanyName { get; set; }
        public String InVisibleRemark { get; set; }
        public Guid? Id { get; set; }
        public Int32? GuestId { get; set; }
        public Int32? ReservationId { get; set; }
    }
}
