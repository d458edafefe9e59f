/*
 * Records a stop sale for a hotel room type and region over an optional date range. It also holds
 * a save date, a stop type, a text check-in stop flag, a minimum stay in days and remarks.
 */
using System;

namespace Renlator.Agency.Data
{
	public class StopSale
	{
		public String HotelName { get; set; }
		public DateTime? BeginDate { get; set; }
		public DateTime? EndDate { get; set; }
		public String RegionName { get; set; }
		public String RoomType { get; set; }
		public DateTime? SaveDate { get; set; }
		public String Accommodation { get; set; }
		public string StopType { get; set; }
		public String IsCheckinStop { get; set; }
		public int MinStayDay { get; set; }
		public String StopSaleRemark { get; set; }
		public String BoardRemark { get; set; }
	}
}
