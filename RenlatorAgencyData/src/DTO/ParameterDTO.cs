/*
 * Settings record extending BaseDTO whose fields are all nullable, so an unset value stays
 * distinct from false or zero. Most of the Guid fields are named after templates.
 */
using System;

namespace Renlator.Agency.Data.DTO
{
	public class ParameterDTO:BaseDTO
	{
		public bool? TaxExclude { get; set; }
		public int? CurrencyType { get; set; }
		public int? WebAgencyId { get; set; }
		public Guid? OfferTemplate { get; set; }
		public Guid? ReservationTemplate { get; set; }
		public Guid? ResAgencyTemplate { get; set; }
		public Guid? UpdateTemplate { get; set; }
		public Guid? CancelTemplate { get; set; }
		public Guid? ResOfferTemplate { get; set; }
		public Guid? GroupCrmTemplateId { get; set; }
		public int? HkAvailabilityControl { get; set; }
		public int? RoomConAssign { get; set; }
	}
}
