/*
 * Carries the data printed on a hotel voucher. VoucherReport holds reservation, hotel, board, room
 * and operator fields, a list of VoucherCostomer entries for the guests, and references to Company
 * and OperatorLogo objects. Neither class has behaviour, and all references start null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
   /// <summary>
   /// One guest on a voucher, keyed by a non-nullable ReservationDetailId that reads 0 when unset.
   /// </summary>
   public  class VoucherCostomer
    {
        public int ReservationDetailId { get; set; }
        public string Name { get; set; } 
        public Nullable<System.DateTime> BirthDate { get; set; }  
        public Nullable<byte> Age { get; set; }
        public string ArrFlight { get; set; }
        public string TrgFlights { get; set; }
        public string ArrTrType { get; set; }
        public string DepTrType { get; set; }
        public string ArrRegion { get; set; }
        public string DepRegion { get; set; }
        /// <summary>
        /// SrcTransfer is a non-nullable byte, so it is 0 when not set and can hold only 0 to 255.
        /// </summary>
        public byte SrcTransfer { get; set; }
    }
  public  class VoucherReport
    {
        public string OpAccountNumber { get; set; }
        public string OpIBAN { get; set; }
        public string OpBankCode { get; set; }
        public string OpAddress2 { get; set; }
        public string OpAddress1 { get; set; }
        /// <summary>
        /// OpLogo is a raw byte array held apart from the VoucherOperatorLogo reference below, and
        /// this class does not choose between them.
        /// </summary>
        public byte[] OpLogo { get; set; }
        public string ResRemark { get; set; }
        public string HotelRoomTypeRemark { get; set; }
        public List<VoucherCostomer> VoucherCustomers { get; set; }
        public Company VoucherCompany { get; set; }
        public OperatorLogo VoucherOperatorLogo { get; set; }
        public string Voucher {get;set;}
        public string AcType {get;set;}
        public string HotelName {get;set;}
        public string HotelCode {get;set;}
        public string HotelAdress {get;set;}
        public string HotelPhone {get;set;}
        public string BoardCode {get;set;}
        public string BoardName {get;set;}
        public Nullable<System.DateTime> CheckinDate {get;set;}
        public Nullable<System.DateTime> CheckOutDate {get;set;}
        public Nullable<short> RoomNumber {get;set;}
        public Nullable<short> Adult {get;set;}
        public Nullable<short> Child {get;set;}
        public Nullable<short> Baby {get;set;}
        public string Remark {get;set;}
        public string HotelRemark {get;set;}
        public string TransferRemark {get;set;}
        /// <summary>
        /// RecId is nullable here, unlike the int RecId in most other report classes.
        /// </summary>
        public Nullable<int> RecId {get;set;}
        public Nullable<int> ReservationId {get;set;}
        public string TrType {get;set;}
        public string TrTypeRemark {get;set;}
        public string OperatorCode {get;set;}
        public string OperatorName {get;set;}
        public string RtCode {get;set;}
        public string RtRemark {get;set;}
    }
}
