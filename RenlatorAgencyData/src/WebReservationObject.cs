/*
 * Wraps a list of reservation details, created empty, along with a count and a voucher that are
 * set separately.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
	public class WebReservationObject
	{
		public WebReservationObject()
		{
			Reservations = new List<WebReservationDetail>();
		}
		public int ReservationCount { get; set; }
		public List<WebReservationDetail> Reservations { get; set; }
		public string Voucher { get; set; }
	}
}
