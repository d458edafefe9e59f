using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Customer entry for a vehicle transfer reservation.
    /// </summary>
    public class VehicleReservationCustomer
    {
        /// <summary>
        /// Müşteri Evrak Tarihi
        /// </summary>
        public DateTime? BeginDate { get; set; }
        /// <summary>
        /// Transfer Tipi Havalimanı Transferleri=32 Lokasyon Transferleri=31 Mix transferi = 33
        /// </summary>
        public int? TransferType { get; set; }
        /// <summary>
        ///  Oteli Transfer Süresince değişmeyeceği için parametre olarak alıyoruz.
        /// </summary>
        public int HotelId { get; set; }
        /// <summary>
        /// Müşteri Bilgileri
        /// </summary>
        public string Titler { get; set; }
        /// <summary>
        /// Arrival and return flight ids are optional and only meaningful for airport transfers.
        /// </summary>
        public int? SrcFlightId { get; set; }
        public int? TrgFlightId { get; set; }
        public int? CustomerId { get; set; }

        /// <summary>
        /// Müşteri Default Seçili Gelmesi için param olarak buraya set edilmeli
        /// </summary>
        public int? ReservationDetailId { get; set; }

        /// <summary>
        /// Separate target and source dates and hotels describe the two legs of the transfer.
        /// </summary>
        public DateTime? TrgTransferDate { get; set; }
        public DateTime? SrcTransferDate { get; set; }
        public int TrgHotelId { get; set; }
        public int SrcHotelId { get; set; }
        /// <summary>
        /// Eğer Transfer Tipi Havalimanı Transferleri ise kaç numaralı havalimanı dan geliyor dönüyor
        /// </summary>
        public int AirPortId { get; set; }

        /// <summary>
        /// Gelirken Müşteri Giriş Tarihi Alınır. Dönerken Giriş tarihi null geleceği için ayırt etmek
        /// adına yeni eklendi.
        /// </summary>

        public DateTime? TransferDate { get; set; }
    }
}
