/*
 * Shapes the data for an account-process report. AccProcessObject bundles a count, a list of
 * AccProcess rows and two per-currency summary lists. Its constructor creates all three lists
 * empty, so callers can add to them at once. AccProcessPaymentSummary is the only type here with
 * logic: it derives TotalAmount from its two stored amounts.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
	public class AccProcessPaymentSummary
	{
		public String Currency { get; set; }
		public double? PayAmount { get; set; }
		public double? AccAmount { get; set; }
		/// <summary>
		/// Gives PayAmount minus AccAmount, or null when either is null. For example, PayAmount 500
		/// and AccAmount 120 give 380, while PayAmount 500 with AccAmount null gives null.
		/// </summary>
		public double? TotalAmount
		{
			get
			{
				// Each property is read once into a local, so the null check and the subtraction
				// work on the same pair of values.
				var payAmount = PayAmount;
				var accAmount = AccAmount;

				return (payAmount != null && accAmount != null) ? payAmount.GetValueOrDefault() - accAmount.GetValueOrDefault() : (double?)null;
			}
		}
	}
	public class AccProcess
	{
		public String HotelName { get; set; }
		public String HotelCode { get; set; }
		public String Type { get; set; }
		public String OperatorCode { get; set; }
		public String OperatorName { get; set; }
		public String Voucher { get; set; }
		public String Explanation { get; set; }
		public byte? ServiceType { get; set; }
		public double? Total { get; set; }
		public double? CurrCredit { get; set; }
		public double? CurDebit { get; set; }
		public DateTime? RenlatorMhsTarih { get; set; }
		public DateTime? CheckOutDate { get; set; }
		public DateTime? CheckinDate { get; set; }
		public double? Debit { get; set; }
		public double? Credit { get; set; }
		public String Description { get; set; }
		public String CurencyCode { get; set; }
		public String EB { get; set; }
		public DateTime? PayDate { get; set; }
		public double? PayPercent { get; set; }
		public double? PayAmount { get; set; }
		public String CustomerName { get; set; }
	}

	public class AccProcessSummary
	{
		public String Currency { get; set; }
		public double? Debit { get; set; }
		public double? Credit { get; set; }
		public double? PayAmount { get; set; }
	}

	public class AccProcessObject
	{
		public AccProcessObject()
		{
			AccProcesses = new List<AccProcess>();
			Summary = new List<AccProcessSummary>();
			PaymentSummary = new List<AccProcessPaymentSummary>();
		}

		/// <summary>
		/// AccProcessCount is set on its own, and nothing here keeps it equal to the number of
		/// items in AccProcesses.
		/// </summary>
		public int AccProcessCount { get; set; }
		public List<AccProcess> AccProcesses { get; set; }
		public List<AccProcessSummary> Summary { get; set; }
		public List<AccProcessPaymentSummary> PaymentSummary { get; set; }
	}
}
