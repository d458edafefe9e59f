/*
 * One room of a reservation with stay dates, hotel, room, guest counts, confirmation state,
 * currency and linked ids; WebReservationResponseObject groups these in ReservationByRoom. The
 * constructor creates empty Customers and Logs lists, so callers can add to them without a null
 * check. Most value fields are nullable.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebReservationResponse
    {
        public WebReservationResponse()
        {
            Customers = new List<WebCustomerResponse>();
            Logs = new List<WebLogResponse>();
        }
        public int RecId { get; set; }

        public string Voucher { get; set; }

        public string OperatorCode { get; set; }

        public DateTime? CheckinDate { get; set; }

        public DateTime? CheckOutDate { get; set; }

        public DateTime? SaleDate { get; set; }

        public string Hotel { get; set; }

        public short? RoomNumber { get; set; }

        public string RoomType { get; set; }

        public short? Adult { get; set; }

        public short? Child { get; set; }

        public short? Baby { get; set; }

        public string Board { get; set; }

        /// <summary>
        /// Plain int, unlike the nullable fields around it, so an unset value reads as 0.
        /// </summary>
        public int Confirme { get; set; }

        public string WebHotelRemark { get; set; }

        public string HotelRemark { get; set; }

        public int? HotelId { get; set; }

        public int? HotelInformationId { get; set; }

        public DateTime? HotelConfirmDate { get; set; }

        public byte? ReservationType { get; set; }

        public List<WebCustomerResponse> Customers { get; set; }

        public List<WebLogResponse> Logs { get; set; }

        public int InvoiceControlId { get; set; }

        public int? CurrencyId { get; set; }

        public string Currency { get; set; }

        public double? CurrencyAmount { get; set; }

        public int? ContractId { get; set; }

        public string SourceId { get; set; }

        public double? SINPrice { get; set; }
    }
}
