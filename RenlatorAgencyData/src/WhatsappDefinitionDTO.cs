/*
 * Describes a WhatsApp setup for a company: token, from and to, text, config string, integration
 * company and a list of detail rows, which the constructor starts empty. Active is a nullable
 * bool, so unset differs from false. Default and Deleted are plain bools that start false.
 */
using Renlator.Agency.Data.DTO;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WhatsappDefinitionDTO : BaseDTO
    {
        public string Token { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public Guid? CustomUId { get; set; }
        public string Text { get; set; }
        public Guid? CompanyId { get; set; }
        public bool? Active { get; set; }
        public string Config { get; set; }
        public bool Default { get; set; }
        public bool Deleted { get; set; }
        public List<WhatsappDetailDTO> WhatsappDetails { get; set; }

        public WhatsappIntegrationCompany IntegrationCompany { get; set; }

        public WhatsappDefinitionDTO()
        {
            WhatsappDetails = new List<WhatsappDetailDTO>();
        }
    }

    public class WhatsappTemplateOwnerDTO
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
