/*
 * Carries one invoice report row: detail and reservation ids, hotel and operator codes and names,
 * voucher, stay dates, guest counts, several amounts with a currency string beside each, and
 * free-text remarks. It only stores values, and nothing here computes or checks them.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GeneralInvoiceReport
    {
        public DateTime SaleDate { get; set; }
        public string EB { get; set; }
        public DateTime? BuyDueDate { get; set; }
        /// <summary>
        /// Not initialised, so it stays null until a caller assigns a list, and code that
        /// enumerates it must handle null.
        /// </summary>
        public List<ProformaCustomer> InvoiceCustomers { get; set; }
        /// <summary>
        /// DetailId is non-nullable while ReservationId is nullable, so a row can carry a detail id
        /// with no reservation id.
        /// </summary>
        public int DetailId { get; set; }
        public int? ReservationId { get; set; }

        public string HotelCode { get; set; }
        public string HotelName { get; set; }

        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }

        public string Voucher { get; set; }

        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public int? Gun { get; set; }

        public string AccommodationType { get; set; }

        public string BoardCode { get; set; }
        public string RoomType { get; set; }

        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }

        public DateTime? RecordDate { get; set; }
        /// <summary>
        /// These amounts are non-nullable doubles, so a missing amount reads 0 rather than null.
        /// The string beside each names its currency, and the class doesn't require both to be set
        /// together.
        /// </summary>
        public double Konaklama { get; set; }
        public double Extra { get; set; }
        public string ExtraCurr { get; set; }
        public double Arrival { get; set; }
        public string ArrivalCurr { get; set; }
        public double Handing { get; set; }
        public string HandingCurr { get; set; }
        public double Departure { get; set; }
        public string DepartureCurr { get; set; }

        public double Transfer { get; set; }
        public string TransferCurr { get; set; }

        public double OtelExtra { get; set; }
        public string OtelExtraCurr { get; set; }

        public double AccDiscount { get; set; }
        public double TransferDiscount { get; set; }
        public string TransferDiscountCurr { get; set; }
        public byte? DirectlyHotel { get; set; }
        public string CurencyCode { get; set; }
        public string AccDiscountCurr { get; set; }
        public string ResRemark { get; set; }
        public string TransferRemark { get; set; }
        public string OperatorRemark { get; set; }
        public string HotelRemark { get; set; }
        public string DetayRemark { get; set; }
        /// <summary>
        /// Unlike the amounts above, TourPacketPrice is nullable, so a missing value stays distinct
        /// from zero.
        /// </summary>
        public double? TourPacketPrice { get; set; }
        public string TourPacketCurrency { get; set; }
    }
}
