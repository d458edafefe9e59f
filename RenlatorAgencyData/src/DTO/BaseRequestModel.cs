/*
 * Request parameters with identifiers, optional paging, search text, user code and date filters,
 * plus optional survey QR and company scoping values.
 */
using System;

namespace Renlator.Agency.Data.DTO
{
    public class BaseRequestModel
    {
        public Guid Id { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the page unset.
        /// </summary>
        public int? CurrentPage { get; set; }
        public string Search { get; set; }
        public string UserCode { get; set; }
        public DateTime? Date { get; set; }

        public bool? SurveyQrCode { get; set; }
        public int? SurveyQrId { get; set; }
        public Guid? CompanyId { get; set; }
        public int CompanyRecId { get; set; }

    }
}
