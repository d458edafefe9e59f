/*
 * Describes a guest profile as flat fields: names, identity and passport data, contact and address
 * details, status and loyalty figures, and audit fields. FullName is the only computed member and
 * is rebuilt from FirstName and LastName on each read. The CRM region groups lists of other DTOs
 * from this namespace, namely communications, reservations, addresses, properties and image links,
 * so one GuestDTO can carry a guest together with those records. Only ImageUrls is created with
 * the object; the other lists stay null until assigned.
 */
using Newtonsoft.Json;
using Renlator.Agency.Data.DTO;
using System;
using System.Collections.Generic;
namespace Renlator.Agency.Data
{
    public class GuestDTO : BaseDTO
    {
        /// <summary>
        /// Read-only and without a setter, so it cannot be assigned. C# concatenation treats a null
        /// string as empty: FirstName "A" and LastName "B" give "A B", FirstName "A" with a null
        /// LastName gives "A " with a trailing space, and both null give a single space.
        /// </summary>
        public string FullName
        {
            get
            {
                return (FirstName + " " + LastName);
            }
        }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string IdentityType { get; set; }
        public string IdPortfolioNo { get; set; }
        public string Serial { get; set; }
        public string TcNo { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        /// <summary>
        /// The date fields here are nullable, so an unknown date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string PlaceOfBirth { get; set; }
        public string Province { get; set; }
        public string County { get; set; }
        public string Street { get; set; }
        public string Village { get; set; }
        public string Volume { get; set; }
        public string Register { get; set; }
        public string Page { get; set; }
        public string PlaceOfIssue { get; set; }
        public string ReasonOfIssue { get; set; }
        public DateTime? DateOfIssue { get; set; }
        public string Nationality { get; set; }
        public string PassportNo { get; set; }
        public string PasPlaceOfIssue { get; set; }
        public DateTime? PasDateOfIssue { get; set; }
        public DateTime? PasDateOfExpiry { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Town { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Proficiency { get; set; }
        public string Sex { get; set; }
        /// <summary>
        /// These codes are nullable ints, so null and 0 are different values and callers must
        /// handle both.
        /// </summary>
        public int? Status { get; set; }
        public int? Repeat { get; set; }
        public int? Source { get; set; }
        public int? OldRepeat { get; set; }
        public int? MaritalStatus { get; set; }
        public int? VipStatus { get; set; }
        public int? BlackList { get; set; }
        public int? LabelStatus { get; set; }
        public string BlackListRemark { get; set; }
        public string VipTypeCode { get; set; }
        public string Remark { get; set; }
        public string CarPlate1 { get; set; }
        public string CarPlate2 { get; set; }
        public string ClubCardNo { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public DateTime? MarryDate { get; set; }
        public string Address { get; set; }
        public string TaxOffice { get; set; }
        public string TaxNo { get; set; }
        public string Notes { get; set; }
        public string AccountingCode { get; set; }
        public string ClubCardType { get; set; }
        public string TypeOfVisa { get; set; }
        public string PointOfEntry { get; set; } // Kabul Noktası
        public string TmNo { get; set; }
        public string Relation { get; set; }
        public DateTime? ExpireDateOfStay { get; set; }
        public DateTime? CardDate { get; set; }
        public int? EmailSend { get; set; }
        public int? OnlineGuestId { get; set; }
        public int? CompanyRecId { get; set; }
        public string CompanyName { get; set; }

        // Mobil Bildirim tipi
        public MobileNotificationType NotificationType { get; set; }

        /// <summary>
        /// GuestDTO derives from BaseDTO, not BaseDTOExtended, so these audit fields are declared
        /// here and the class has no Deleted, DeleteDate or DeleteUser members.
        /// </summary>
        public DateTime? RecordDate { get; set; }
        public string RecordUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string CountryAkbsCode { get; set; }
        public int? NationalityRecId { get; set; }
        public int? LoyaltyNight { get; set; }
        public int? LoyaltyArrival { get; set; }
        /// <summary>
        /// LoyaltyScore is a nullable decimal, while LoyaltyNight and LoyaltyArrival are nullable
        /// ints.
        /// </summary>
        public decimal? LoyaltyScore { get; set; }

        #region CRM
        /// <summary>
        /// CrmCommunications, Reservations, CrmComAddresses and GuestProperties have no
        /// initializer, so each is null until assigned and must be checked before it is enumerated.
        /// </summary>
        public List<CommunicationInfoDTO> CrmCommunications { get; set; }
        public List<ReservationDTO> Reservations { get; set; }
        public List<CrmComAddressDTO> CrmComAddresses { get; set; } 
        public List<GuestPropertyDTO> GuestProperties { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added without a null check, unlike the other
        /// lists in this region.
        /// </summary>
        public List<ImageUrlDTO> ImageUrls { get; set; } = new List<ImageUrlDTO>();
        /// <summary>
        /// The front and back identity images are kept as plain strings, apart from the typed
        /// ImageUrls entries.
        /// </summary>
        public string IdentityImageFront { get; set; }
        public string IdentityImageBack { get; set; }
        /// <summary>
        /// KvkkType and Private are non-nullable ints and read 0 when never set.
        /// </summary>
        public int KvkkType { get; set; }
        public int Private { get; set; }
        /// <summary>
        /// False unless set explicitly.
        /// </summary>
        public bool IsNewGuest { get; set; }
        #endregion
        public string EncryptedRecId { get; set; }
        public Guid? GrpGuestId { get; set; }
    }
}
