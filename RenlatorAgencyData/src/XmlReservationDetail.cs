/*
 * One booked hotel stay within a reservation: hotel, operator, room type and board ids with their
 * codes and names, check-in and check-out dates, guest counts, remarks, transfer settings, amount,
 * currency and proforma data, with lists of customers, daily price lines and additional services.
 * It is a DataContract whose every property is a DataMember, so the whole shape is serialized, and
 * the constructor starts Customer and DailyDetail empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renlator.Agency.Data
{
    [DataContract]
    public class XmlReservationDetail
    {
        [DataMember]
        public int HotelId { get; set; }
        [DataMember]
        public int OperatorId { get; set; }
        /// <summary>
        /// This and the other DateTime properties read DateTime.MinValue when never set; UpdateDate
        /// is the only nullable date here and so the only one that can be absent.
        /// </summary>
        [DataMember]
        public DateTime CheckinDate { get; set; }
        [DataMember]
        public DateTime CheckOutDate { get; set; }
        [DataMember]
        public int RoomTypeId { get; set; }
        [DataMember]
        public int BoardId { get; set; }
        /// <summary>
        /// Adult and Child are plain counts and IsBabyFree a separate flag; nothing here ties them
        /// to the number of entries in Customer.
        /// </summary>
        [DataMember]
        public int Adult { get; set; }
        [DataMember]
        public int Child { get; set; }
        [DataMember]
        public bool IsBabyFree { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool IsReservationChanged { get; set; }
        [DataMember]
        public string ConfirmStatus { get; set; }
        [DataMember]
        public List<XmlCustomer> Customer { get; set; }
        [DataMember]
        public List<XmlDailyDetail> DailyDetail { get; set; }
        [DataMember]
        public string HotelRoomCode { get; set; }
        [DataMember]
        public string SourceId { get; set; }
        [DataMember]
        public string SourceOrderId { get; set; }
        [DataMember]
        public string HotelRemark { get; set; }
        [DataMember]
        public string TransferRemark { get; set; }
        [DataMember]
        public string ReservationRemark { get; set; }
        [DataMember]
        public DateTime BuySaleDate { get; set; }
        /// <summary>
        /// Plain ints that read 0 when unset, held apart from the per-customer transfer fields in
        /// XmlCustomer.
        /// </summary>
        [DataMember]
        public int ArrivalTransfer { get; set; }
        [DataMember]
        public int DepartureTransfer { get; set; }

        public XmlReservationDetail()
        {
            this.Customer = new List<XmlCustomer>();
            DailyDetail = new List<XmlDailyDetail>();
        }
        [DataMember]
        public double Amount { get; set; }
        [DataMember]
        public int RecId { get; set; }
        [DataMember]
        public string ReservationType { get; set; }
        [DataMember]
        public string BoardCode { get; set; }
        [DataMember]
        public string OperatorName { get; set; }
        [DataMember]
        public string Voucher { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public DateTime RecordDate { get; set; }
        [DataMember]
        public DateTime SaleDate { get; set; }
        [DataMember]
        public DateTime? UpdateDate { get; set; }
        [DataMember]
        public string Code1 { get; set; }
        [DataMember]
        public string Code2 { get; set; }
        [DataMember]
        public string Code3 { get; set; }
        [DataMember]
        public string HotelName { get; set; }
        [DataMember]
        public int GroupId { get; set; }
        [DataMember]
        public string GroupName { get; set; }
        [DataMember]
        public string Proforma { get; set; }
        [DataMember]
        public DateTime ProformaDate { get; set; }
        /// <summary>
        /// Unlike Customer and DailyDetail, the constructor does not create this list, so it is
        /// null on a new instance until assigned.
        /// </summary>
        [DataMember]
        public List<AdditionalService> AdditionalServices { get; set; }
    }
}
