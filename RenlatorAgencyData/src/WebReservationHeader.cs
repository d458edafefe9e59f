/*
 * Summarises one reservation: voucher, guest counts, dates, buy and sale amounts, operator
 * confirmation code, hotel, reservation count, and a transfer price with its currency. Adult and
 * Child are nullable, while all three dates are required.
 */
using System;

namespace Renlator.Agency.Data
{
	public class WebReservationHeader
	{
		public int RecId { get; set; }
		public string Voucher { get; set; }
		public int? Adult { get; set; }
		public int? Child { get; set; }
		public DateTime CheckinDate { get; set; }
		public DateTime CheckOutDate { get; set; }
		public DateTime RecordDate { get; set; }
		public double? BuyAmount { get; set; }
		public double? SaleAmount { get; set; }
		public byte? OpConfirme { get; set; }
		public int OperatorId { get; set; }
		public string HotelName { get; set; }
		public int? RezCount { get; set; }	
		public string TransferCurrency { get; set; }
		public double? TransferPrice { get; set; }
        public string CurrencyRemark { get; set; }
	}
}
