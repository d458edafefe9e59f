/*
 * Named template owner that extends BaseDTO with its templates and a required company Guid.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data.DTO
{
	public class TemplateOwnerDTO:BaseDTO
	{
		public string Name { get; set; }
		public virtual ICollection<TemplateDTO> Templates { get; set; }
		public Guid CompanyId { get; set; }
		public TemplateOwnerDTO()
		{
			// Templates is never null after construction.
			Templates = new List<TemplateDTO>();
		}

	}
}
