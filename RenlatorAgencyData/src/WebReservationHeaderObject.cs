/*
 * Wraps reservation headers, per-room details and per-currency totals, with a count set
 * separately. The constructor creates the first two lists empty but leaves TotalSummary null, so
 * callers must assign it before adding totals.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
	public class WebReservationHeaderObject
	{
		public WebReservationHeaderObject()
		{
			Reservations  = new List<WebReservationHeader>();
			ReservationByRoom=new List<WebReservationDetail>();
		}
		public int ReservationCount { get; set; }
		public List<WebReservationHeader> Reservations { get; set; }
		public List<WebReservationDetail> ReservationByRoom { get; set; }
		public List<WebTotalSummary> TotalSummary { get; set; }
	}
	/// <summary>
	/// Sums for one currency: transfer, extra, buy, departure and arrival flight, sale and kickback
	/// prices.
	/// </summary>
	public class WebTotalSummary
	{
		public String Currency { get; set; }
		public double TotalTransferPrice { get; set; }
		public double TotalExtraPrice { get; set; }
		public double TotalBuyPrice { get; set; }
		public double TotalDepartureFlightPrice { get; set; }
		public double TotalArrivalFlightPrice { get; set; }
		public double TotalSalePrice { get; set; }
		public double TotalKickBackPrice { get; set; }
	}
}
