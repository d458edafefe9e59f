using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Hotel booking request; Customers and InvoiceMatch are created in the constructor, but Hotel,
    /// Flight and Transfer are not.
    /// </summary>
    public class ReservationItem
    {
        public ReservationItem()
        {
            Customers = new List<WebCustomer>();
            this.InvoiceMatch = new WebInvoiceMathc();
        }
        /// <summary>
        /// Giris tarihi (hotel baglami)
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// Cikis tarihi (hotel baglami)
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Operatorun ID si
        /// </summary>
        public int OperatorId { get; set; }
        /// <summary>
        /// Yetiskin sayisi
        /// </summary>
        public int Adult { get; set; }
        /// <summary>
        /// Cocuk sayisi
        /// </summary>
        public int Child { get; set; }
        /// <summary>
        /// Toplam fiyat
        /// </summary>
        public double Price { get; set; }
        /// <summary>
        /// Para birimin ID si
        /// </summary>
        public int CurrencyId { get; set; }
        /// <summary>
        /// Hotel, Flight and Transfer start as null unless a caller sets them.
        /// </summary>
        public HotelObject Hotel { get; set; }
        public FlightItem Flight { get; set; }
        public TransferItem Transfer { get; set; }
        public WebInvoiceMathc InvoiceMatch { get; set; }
        public List<WebCustomer> Customers { get; set; }
        /// <summary>
        /// InsuranceId is a plain int here, unlike the nullable one in PackageReservationItem2.
        /// </summary>
        public int InsuranceId { get; set; }
        public int HotelId { get; set; }
        public TransferType TransferType { get; set; }
        
        public bool IsNotificationSendPermission { get; set; }
    }
}
