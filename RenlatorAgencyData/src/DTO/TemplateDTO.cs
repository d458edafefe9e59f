/*
 * One template with subject, body, url and language code, linked to its owner by a nullable
 * TemplateOwnerId and a virtual TemplateOwner reference.
 */
using System;

namespace Renlator.Agency.Data.DTO
{
	public class TemplateDTO
	{
		public Guid Id { get; set; }
        public string TemplateSubject { get; set; }
        public string TemplateBody { get; set; }
        public string TemplateUrl { get; set; }
        public string LanguageCode { get; set; }
        public Guid? TemplateOwnerId { get; set; }
        public virtual TemplateOwnerDTO TemplateOwner { get; set; }

	}
}
