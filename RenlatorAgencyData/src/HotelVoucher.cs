/*
 * Gathers what a hotel voucher shows for one reservation: the Company and User objects, record
 * user, hotel, stay dates, room and board data, pax, remarks and amounts.
 */
using System;

namespace Renlator.Agency.Data
{
  public  class HotelVoucher
    {
      /// <summary>
      /// company and user start as null; nothing here creates them.
      /// </summary>
      public Company company { get; set; }
      public User user { get; set; }
      public string RecordUser { get; set; }
      public int RecId { get; set; }
      public Nullable<int> ReservationId { get; set; }
      public string HotelName { get; set; }
      public Nullable<System.DateTime> CheckinDate { get; set; }
      public Nullable<System.DateTime> CheckOutDate { get; set; }
      public string Voucher { get; set; }
      public string OperatorName { get; set; }
      public Nullable<int> OrderNumber { get; set; }
      public Nullable<short> RoomNumber { get; set; }
      public string Konaklama { get; set; }
      /// <summary>
      /// StayDay is stored as given and is not computed from CheckinDate and CheckOutDate here.
      /// </summary>
      public Nullable<int> StayDay { get; set; }
      public string tip { get; set; }
      public string room { get; set; }
      public string BoardName { get; set; }
      public Nullable<short> Pax { get; set; }
      public string VoucherRemark { get; set; }
      /// <summary>
      /// BuyingAmount, SalesAmount and both discounts are non-nullable decimals that read 0 when
      /// unset, while KonaklamaAmount, Ekstra and Transfer are nullable doubles, so arithmetic
      /// across the two groups needs an explicit cast.
      /// </summary>
      public decimal BuyingAmount { get; set; }
      public decimal SalesAmount { get; set; }
      public decimal SalesDiscount { get; set; }
      public decimal BuyingDiscount { get; set; }
      public Nullable<double> KonaklamaAmount { get; set; }
      public Nullable<double> Ekstra { get; set; }
      public Nullable<double> Transfer { get; set; }
      public string Doviz { get; set; }
      public string HeaderRemark { get; set; }
      public Nullable<System.DateTime> StayDateEnd { get; set; }
    }
}
