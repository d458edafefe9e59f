/*
 * Wraps a list of WebHotel, created empty, with a HotelCount that is set separately from the list.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
	public class WebHotelObject
	{
		public WebHotelObject()
		{
			Hotels = new List<WebHotel>();
		}
		public int HotelCount { get; set; }
		public List<WebHotel> Hotels { get; set; }
	}
}
