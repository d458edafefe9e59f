/*
 * Holds a target Id, a list of selected Guids, template data and an optional company id.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data.DTO
{
	public class CopyTemplateOwnerDTO
	{
        public Guid Id { get; set; }
        public List<Guid> SelectedIds { get; set; }
        public TemplatesAndBodiesDTO Templates { get; set; }
		public Guid? CompanyId { get; set; }
	}
}
