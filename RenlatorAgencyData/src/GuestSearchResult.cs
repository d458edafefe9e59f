/*
 * Carries one guest search hit: names and document numbers, the matching stay and reservation,
 * loyalty figures, contact details and any group CRM detail rows.
 */
using System;
using System.Collections.Generic;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class GuestSearchResult
    {
        /// <summary>
        /// BlackList starts at 0. GroupCRMDetailDTOs has no initializer and stays null until it is
        /// assigned.
        /// </summary>
        public int BlackList { get; set; } = 0;
        public List<GroupCRMDetailDTO > GroupCRMDetailDTOs { get; set; }
        private string _communication { get; set; }
        public int RecId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime? CheckInDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public ReservationStatus? Status { get; set; }
        public int? ReservationId { get; set; }
        public string Voucher { get; set; }
        public string Title { get; set; }
        public string TcNo { get; set; }
        public string PassportNo { get; set; }
        public int LoyaltyArrival { get; set; }
        public int LoyaltyNight { get; set; }
        public string LoyaltyCard { get; set; }
        public double LoyaltyScore { get; set; }
        public Guid? GroupCrmId { get; set; }
        public string Mobile { get; set; }

        /// <summary>
        /// Communication prefers Email: it returns Email when that is non-empty, and otherwise the
        /// last value set here. Setting it writes only the backing field, so after Email = "a@b"
        /// and Communication = "x", reading Communication gives "a@b". With Email empty it gives
        /// "x".
        /// </summary>
        public string Communication { get { return string.IsNullOrEmpty(Email) ? _communication : Email; } set { _communication = value; } }
        public string Email { get; set; }
        public string Room { get; set; }
        public Guid? CompanyId { get; set; }
        public string CardType { get; set; }
        public string FatherName { get; set; }
    }
}
