/*
 * Holds repeat counts and an optional decimal loyalty score for one guest record under a
 * GroupCRMId and CompanyId. The counts are plain ints that default to 0. Deletion is kept as a
 * Deleted flag with its own date and user, beside the record and update stamps.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GroupCRMDetailDTO
    {
        public Guid Id { get; set; }
        public Guid GroupCRMId { get; set; }
        public Guid CompanyId { get; set; }
        public int Repeat { get; set; }
        public decimal? LoyaltyScore { get; set; }
        public int RepeatNight { get; set; }
        public int RepeatArrival { get; set; }
        public int GuestRecId { get; set; }
        public DateTime? RecordDate { get; set; }
        public string RecordUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string  UpdateUser { get; set; }
        public bool Deleted { get; set; }
        public DateTime?DeleteDate { get; set; }
        public string DeleteUser { get; set; }
    }
}
