/*
 * Pairs a list of template owners with a list of template bodies.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data.DTO
{
	public class TemplatesAndBodiesDTO
	{
		public List<NewTemplateOwnerDTO> TemplateOwner { get; set; }
		public List<NewTemplateDTO> TemplateBodies { get; set; }

	}
}
