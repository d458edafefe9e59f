/*
 * Holds one communication value with nullable type codes, a contact name and optional ids tying it
 * to a guest, agency, phone book entry or company.
 */
namespace Renlator.Agency.Data
{
    public class CommunicationInfoDTO : BaseDTOExtended
    {
        public int? ComType { get; set; }
        /// <summary>
        /// Unlike ComType, ComSubType is not nullable, so it reads 0 when never set.
        /// </summary>
        public int ComSubType { get; set; }
        public string Communication { get; set; }
        public int? DefaultType { get; set; }
        public int? GuestId { get; set; }
        public int? AgencyId { get; set; }
        public int? PhoneBookId { get; set; }
        public int? CompanyRecId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int? TableId { get; set; }
        public string EmailCRM { get; set; }
    }
}
