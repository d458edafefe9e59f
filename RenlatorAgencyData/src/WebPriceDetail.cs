/*
 * One priced line of a stay: day number and date, packet name and id, amount with its currency,
 * rate, local amount, and codes for buy/sale and packet type. LocalAmount is stored, not computed
 * here.
 */
using System;

namespace Renlator.Agency.Data
{
	public class WebPriceDetail
	{
		public short StayDay { get; set; }
		public DateTime StayDate { get; set; }
		public string PacketName { get; set; }
		public double Amount { get; set; }
		public string CurrencyName { get; set; }
		public double Rate { get; set; }
		public double LocalAmount { get; set; }
		public short BuySale { get; set; }
		public int  PacketId { get; set; }
		public short PacketType { get; set; }
	}
}
