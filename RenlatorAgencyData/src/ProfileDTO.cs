/*
 * Holds a guest profile: name, birth and document data, stay and repeat counts, CRM and company
 * links, and lists of communication info, surveys and sent mails. The constructor starts three of
 * those lists empty, but Traces is left null. Extra detail entries live as JSON text in Details.
 * DetailOfProfile parses that text into a SubDetailOfProfile of type/value ProfileDetail entries
 * on each read.
 */
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class ProfileDTO : BaseDTOExtended
    {
        public Title Title { get; set; }
        [Required]
        public string FirstName { get; set; }
        [Required]
        public string LastName { get; set; }
        public Gender? Gender { get; set; }
        /// <summary>
        /// BirthDate is nullable yet Required, so a null date fails DataAnnotations validation.
        /// When shown it formats as dd.MM.yyyy, for example 05.03.1990.
        /// </summary>
        [Required]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}", ApplyFormatInEditMode = true)]
        public DateTime? BirthDate { get; set; }
        public string TCNo { get; set; }
        public string PassportSerialNo { get; set; }
        public string PassportNo { get; set; }
        public string Country { get; set; }
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}", ApplyFormatInEditMode = true)]
        public DateTime? MarriageDate { get; set; }

        public bool EmailSend { get; set; }

        public Guid GroupId { get; set; }

        public int Repeat { get; set; }

        public int Night { get; set; }

        public int Score { get; set; }

        public string Details { get; set; }

        public virtual CompanyDTO Group { get; set; }

        public List<CommunicationInfoDTO> CommunicationInfoDTOs { get; set; }

        public bool Temp { get; set; }

        public ProfileType ProfileType { get; set; }
        public string LastCheckinHotel { get; set; }
        public bool HasMultiStay { get; set; }
        public Guid? LastCompanyOfGuest { get; set; }
        public int CompanyBasedRepeat { get; set; }
        public int CompanyBasedNight { get; set; }
        public int SourceId { get; set; }
        public int TempId { get; set; }
        public Guid? CompanyId { get; set; }
        public virtual CompanyDTO LastCompanyDetailOfGuest { get; set; }
        public DateTime? LastCheckinDate { get; set; }
        public string TaxOffice { get; set; }
        public string TaxNumber { get; set; }

        public int Action { get; set; }
        public int Count { get; set; }

        /// <summary>
        /// Joins the names with one space. C# concatenation treats null as empty, so FirstName
        /// "Ada" with a null LastName gives "Ada ".
        /// </summary>
        public String FullName => FirstName + " " + LastName;
        public DateTime? TransferDate { get; set; }
        public List<SurveyAnswerDTOForActionsOfProfile> Surveys { get; set; }
        public List<SendedListDTO> SendedList { get; set; }
        public List<Object> Traces { get; set; }
        /// <summary>
        /// Parses Details afresh on every read, so changes made to the returned object are not
        /// written back to Details. Null or empty Details yields an empty SubDetailOfProfile, and
        /// malformed JSON makes Newtonsoft throw.
        /// </summary>
        public SubDetailOfProfile DetailOfProfile
        {
            get
            {
                return !string.IsNullOrEmpty(Details) ? Newtonsoft.Json.JsonConvert.DeserializeObject<SubDetailOfProfile>(Details) : new SubDetailOfProfile();
            }
        }

        public ProfileDTO()
        {
            CommunicationInfoDTOs = new List<CommunicationInfoDTO>();
            Surveys = new List<SurveyAnswerDTOForActionsOfProfile>();
            SendedList = new List<SendedListDTO>();
        }
    }

    /// <summary>
    /// This is the shape the Details JSON deserializes into. Its constructor starts Details as an
    /// empty list.
    /// </summary>
    public class SubDetailOfProfile
    {
        public List<ProfileDetail> Details { get; set; }
        public SubDetailOfProfile()
        {
            Details = new List<ProfileDetail>();
        }
    }
}
