/*
 * Represents a survey entry that can nest. Surveys and connectedsurveys hold child SurveyDTO
 * items, while ParentId and ConnectedId refer to other entries by Guid, so a tree of survey and
 * question entries can travel as one object. Type, QuestionType, MainType and PropertyTargetType
 * classify each entry, and OrderNo, AnswerOrder and SurveyGroupOrder hold its ordering values.
 */
using System;
using System.Collections.Generic;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class SurveyDTO : BaseDTO
    {
        public string Remark { get; set; }
        public string Description { get; set; }
        public SurveyType Type { get; set; }
        public SurveyQuestionType QuestionType { get; set; }    // Soru Tipi
        public int OrderNo { get; set; }
        public int Percentage { get; set; }
        public bool IsConnected { get; set; }
        public bool Required { get; set; }
        public bool HasRatingBar { get; set; }
        //soru hangi tiptedir ozellik mi yoksa sorudan birine txt doldurtacak mi
        public SurveyMainType MainType { get; set; }
        public SurveyPropertyTargetType PropertyTargetType { get; set; } // backoffice sağ alt Type CrmField mı Otel Crm mi Crm-Agency
        /// <summary>
        /// Neither child list has an initializer, so both are null until assigned and need a null
        /// check before they are walked recursively.
        /// </summary>
        public List<SurveyDTO> Surveys { get; set; }
        public Guid? ParentId { get; set; } //Üst sorunun id si
        public Guid? ConnectedId { get; set; } //sorunun bağlı olduğu soru
        public int? CompanyRecId { get; set; }
        public Guid? FastTraceId { get; set; }
        public List<SurveyDTO> connectedsurveys { get; set; }
        public Guid? MailGroupId { get; set; }
        public string BackgroundImageUrl { get; set; }
        public string InVisibleRemark { get; set; }
        /// <summary>
        /// Declared here because the base is BaseDTO, which has no Deleted member in this code.
        /// </summary>
        public bool Deleted { get; set; }
        public Guid? SurveyGroupId { get; set; }
        public Guid? SurveySubGroupId { get; set; }
        public bool CopyWithGroups { get; set; }
        public int? AnswerOrder { get; set; }
        public int? CrmTypeId { get; set; }// crm type eşitse
        public bool Active { get; set; }
        public int SurveyGroupOrder { get; set; }// anket gruplarının sıralanması
        public bool IsCountable { get; set; }
        /// <summary>
        /// ValidityDay is nullable, while IsValidDate is a plain bool that is false unless set.
        /// </summary>
        public int? ValidityDay { get; set; }
        public bool IsValidDate { get; set; }
        public int? SurveyQrCodeId { get; set; }
        public bool UseOnce { get; set; }
        /// <summary>
        /// Nullable, so unlike the other flags here it has three states: true, false and null when
        /// unset.
        /// </summary>
        public bool? UseMobile { get; set; }
    }
}
