using System;
using System.Collections.Generic;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// A transactional mail account with its login and API credentials and the domains it owns.
    /// </summary>
    public class CompanyMandrillAccountInfoDTO : BaseDTO
    {
        /// <summary>
        /// AccountUserInfo Id'si
        /// </summary>
        public Guid AccountOwnerId { get; set; }

        /// <summary>
        /// Accountun adidir
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Login için kullandigi sifredir.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Api keydir
        /// </summary>
        public string ApiKey { get; set; }

        #region CompanyMandrillDomainInfo Objects

        /// <summary>
        /// The reverse side of CompanyDomainInfoDTO.CompanyMandrillAccountInfo.
        /// </summary>
        public List<CompanyDomainInfoDTO> CompanyMandrillDomainInfos { get; set; }

        #endregion


    }
}
