/*
 * Values for a paid-status update: an amount, an optional rate and currency code, company,
 * department, reservation and cashier identifiers, and a packet type.
 */
using System;

namespace Renlator.Agency.Data.DTO
{
	public class UpdateEcollectionPaidStatusDTO
	{
		public Guid? EcollectionId { get; set; }
		public string CurrencyCode { get; set; }
		public Guid? CompanyId { get; set; }
		public decimal Amount { get; set; }
		/// <summary>
		/// Nullable, so a caller can leave the rate out.
		/// </summary>
		public decimal? Rate { get; set; }
		public int CompanyRecId { get; set; }
		public string DepartCode { get; set; }
		public int ReservationId { get; set; }
		public string CashierCode { get; set; }
		public ECollectionPacketType ECollectionPacketType { get; set; }

		public string wizResList { get; set; }
	}
}
