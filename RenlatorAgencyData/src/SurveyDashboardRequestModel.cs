/*
 * Carries dashboard filters: a survey id, optional answer, check-in and check-out date ranges, and
 * optional room, guest, entry type and document number. CompanyRecId is non-nullable, so it reads
 * 0 when unset.
 */
using Renlator.Agency.Data.DTO;
using System;

namespace Renlator.Agency.Data
{
    public class SurveyDashboardRequestModel
    {
        public Guid SurveyId { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? CheckInBeginDate { get; set; }
        public DateTime? CheckInEndDate { get; set; }
        public DateTime? CheckOutBeginDate { get; set; }
        public DateTime? CheckOutEndDate { get; set; }
        public String RoomNo { get; set; }
        public int? GuestId { get; set; }
        public SurveyEnterType? SurveyEnterType { get; set; }
        public String DocumentNo { get; set; }
        public int CompanyRecId { get; set; }
    }
}
