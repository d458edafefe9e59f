/*
 * Holds a hotel room price for a date range and a guest mix. Every property is private, so only
 * code inside this class can read or set it.
 */
using System;

namespace Renlator.Agency.Data
{
	public class HotelPriceList
	{
		private string HotelName { get; set; }
		private string RoomType { get; set; }
		private DateTime BeginDate { get; set; }
		private DateTime EndDate { get; set; }
		private byte Adult { get; set; }
		private byte Child { get; set; }
		private string ChildInfo { get; set; }
		private double Price { get; set; }
	}
}
