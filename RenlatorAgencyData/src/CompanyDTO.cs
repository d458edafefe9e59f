/*
 * Describes a company and its place in a parent-child hierarchy, together with the endpoint,
 * connection string and record id settings named for hotel, report, accounting and agency systems.
 * ParentId and ParentCompany point upward, while Companies lists children. The constructor starts
 * Companies as an empty list, so callers can add to it without a null check.
 */
using System;
using System.Collections.Generic;
using Renlator.Agency.Data.DTO;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class CompanyDTO
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Required marks CompanyName for DataAnnotations validation, so a null or empty name fails
        /// it.
        /// </summary>
        [Required]
        public string CompanyName { get; set; }
        public string AKBSCode { get; set; }
        public Guid? ParentId { get; set; }
        public String ApiKey { get; set; }
        public CompanyType CompanyType { get; set; }
        public GroupType GroupType { get; set; }
        /// <summary>
        /// MemberCount is stored rather than computed from Companies, so it can differ from
        /// Companies.Count.
        /// </summary>
        public int MemberCount { get; set; }
        public string DefaultLanguage { get; set; }
        public CompanyDTO ParentCompany { get; set; }
        public List<CompanyDTO> Companies { get; set; }
        public string HotelApiEndPoint { get; set; }
        public string HotelReportApiEndPoint { get; set; }
        public int HotelCompanyRecId { get; set; }
        public string HotelConnectionString { get; set; }
        public string ReportConnectionString { get; set; }
        public string AdminConnectionString { get; set; }
        public Int32 HotelOnlineAgencyId { get; set; }
        public Guid? DbMasterCompanyId { get; set; }
        public string AccountingApiEndPoint { get; set; }
        public Int32 AccountingCompanyRecId { get; set; }
        public string AccountingConnectionString { get; set; }
        public CompanyDomainInfoDTO CompanyMandrillDomainInfo { get; set; }
        public bool  CheckDevicePermission { get; set; }
        public string AgencyApiEndPoint { get; set; }
        public string CompanyModule { get; set; }
        public bool BonusIsActive { get; set; }
        public bool IsCompanyActive { get; set; }
        /// <summary>
        /// DefaultBeginDate is optional, and null means none was set.
        /// </summary>
        public DateTime? DefaultBeginDate { get; set; }
        public string PmsEndPoint { get; set; }
        public string ErpEndPoint { get; set; }
        public string MembershipDomain { get; set; }
        public string SyskodReportApiEndPoint { get; set; }

        public CompanyDTO()
        {
            Companies = new List<CompanyDTO>();
        }
    }
}
