/*
 * Carries one imported reservation row through XML serialization. System.Xml.Serialization maps
 * each public property to an element of the same name, except orginaltype, which is mapped to
 * OriginalType. All other property names are used as they stand. Lowercase ones such as confirmed
 * and varisHavaalaniKodu therefore produce lowercase elements and must match the case of incoming
 * XML exactly. Beside the booking values, the row also carries ErrorMessage, DontRecordMessage,
 * FullRowText and TempId.
 */
using System;
using System.Xml.Serialization;

namespace Renlator.Agency.Data
{
    public class ReservationImport
    {
        /// <summary>
        /// Because the attribute fixes the element name, the C# property can be renamed without
        /// changing the XML, but the attribute text must stay OriginalType to keep matching
        /// existing documents.
        /// </summary>
        [XmlElement("OriginalType")]
        public string orginaltype { get; set; }
        public string ImportType { get; set; }
        public bool Passive { get; set; }
        /// <summary>
        /// BuyAmount, SaleAmount and FirstPrice are decimal?, so an absent amount stays null rather
        /// than reading as zero.
        /// </summary>
        public decimal? BuyAmount { get; set; }
        public decimal? SaleAmount { get; set; }
        public string BuyRemark { get; set; }
        public string SaleRemark { get; set; }
        public string Transfer { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public bool confirmed { get; set; }
        /// <summary>
        /// CancelDate is kept as text, unlike the DateTime? dates in this class, so no date parsing
        /// or checking happens in this type.
        /// </summary>
        public string CancelDate { get; set; }
        public string TrType { get; set; }
        public string Turu { get; set; }
        public int? GroupId { get; set; }
        public string TextOperatorCode { get; set; }
        public DateTime? BirthDate { get; set; }
        public int? OperatorId { get; set; }
        public string OperatorCode { get; set; }
        public string VoucherRemark { get; set; }
        public int SiraNo { get; set; }
        public int ReservationRecId { get; set; }
        public string AccomType { get; set; }
        public int? AccomAdultPax { get; set; }
        public int? AccomChildCount { get; set; }
        public int? RecId { get; set; }
        public string ReservationRemark { get; set; }
        public string OperatorRemark { get; set; }
        public string HotelRemark { get; set; }
        public decimal? FirstPrice { get; set; }
        public string HtConfirm { get; set; }
        public string OpConfirm { get; set; }
        public DateTime? HtConfirmDate { get; set; }
        public DateTime? OpConfirmDate { get; set; }
        public string Balon { get; set; }
        public string ResStatus { get; set; }
        public string TransferRemark { get; set; }
        public DateTime? HotelBuyDate { get; set; }
        public string Honeymoon { get; set; }
        public string ArrTransferType { get; set; }
        public string DepTransferType { get; set; }
        public string KontTipi { get; set; }
        /// <summary>
        /// The three Cross ids are plain int, so an unset id reads as 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        public int CrossHotelId { get; set; }
        public int CrossRoomTypeId { get; set; }
        public int CrossBoardId { get; set; }

        public string VoucherNumber { get; set; }
        public string Unvan { get; set; }
        public string Soyadi { get; set; }
        public string Adi { get; set; }
        public int? Yasi { get; set; }
        public string OpOtelKodu { get; set; }
        public string OpOdaTipi { get; set; }
        public string OpPansiyonTipi { get; set; }
        public DateTime? CheckInDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public int? GecelemeSayisi { get; set; }
        public string GidisUcakKodu { get; set; }
        public DateTime? GidisUcusTarihi { get; set; }
        /// <summary>
        /// Flight times are strings while flight dates are DateTime?, so a reader combining them
        /// has to parse the time text itself.
        /// </summary>
        public string GidisUcusSaati { get; set; }
        public string VarisUcusSaati { get; set; }
        public string GidisHavaalaniKodu { get; set; }
        public string varisHavaalaniKodu { get; set; }
        public string DonusHavaalaniKodu { get; set; }
        /// <summary>
        /// Opsiyonlu and OdaSayisi are non-nullable int, while nearby counts such as GecelemeSayisi
        /// are int?, so only the latter can show a missing value.
        /// </summary>
        public int Opsiyonlu { get; set; }
        public int OdaSayisi { get; set; }
        public string DonusUcagiKodu { get; set; }
        public DateTime? DonusUcusTarihi { get; set; }
        public string KalkisHavaalani { get; set; }
        public DateTime? SatisTarihi { get; set; }
        public int? OdadakiKacinciKisi { get; set; }
        public bool CancelReservation { get; set; }
        public string ResInfo { get; set; }
        public string ErrorMessage { get; set; }
        public string DontRecordMessage { get; set; }
        public bool KayitVar { get; set; }
        public bool AktarilmayacakOtel { get; set; }
        public string PassaportNo { get; set; }
        public string FullRowText { get; set; }
        public int TempId { get; set; }
    }
}
