/*
 * Holds one postal address with tax office, tax number and AccCode, nullable ComType and
 * DefaultType codes, and optional ids linking it to a guest, agency, phone book entry or company;
 * audit and Deleted fields come from BaseDTOExtended.
 */
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class CrmComAddressDTO : BaseDTOExtended
    {
        public int? ComType { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Town { get; set; }
        public int? DefaultType { get; set; }
        public string TaxOffice { get; set; }
        public string TaxNo { get; set; }
        public string AccCode { get; set; }

        public int? GuestId { get; set; }
        public int? AgencyId { get; set; }
        public int? PhoneBookId { get; set; }
        public int? CompanyRecId { get; set; }
    }
}
