/*
 * Carries one reservation row for a hotel income report together with its guests. The class has no
 * behaviour and leaves every list and nullable field unset until a caller fills it.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
 public   class HotelIncome
    {
        public Nullable<int> RdcRecId { get; set; }
        public string OperatorConfirme { get; set; }
        public Nullable<DateTime> BuySaleDate { get; set; }
        public string ODALAR { get; set; }
        public string KonaklamaTarih { get; set; }
        /// <summary>
        /// DetailCustomer holds Customer objects for the same row and is null until assigned, so
        /// code that enumerates it needs a null check.
        /// </summary>
        public List<Customer> DetailCustomer { get; set; }

        public string BoardCode { get; set; }
        public string BoardName { get; set; }
        public string Titler { get; set; }
        public Nullable<int> ReservationId { get; set; }
        /// <summary>
        /// RecId is a plain int and reads 0 if never set, while ReservationId and RdcRecId stay
        /// null.
        /// </summary>
        public int RecId { get; set; }
        public string OperatorName { get; set; }
        public string Voucher { get; set; }
        public Nullable<DateTime> CheckinDate { get; set; }
        public Nullable<DateTime> CheckOutDate { get; set; }
        public Nullable<int> StayDay { get; set; }
        public Nullable<short> RoomNumber { get; set; }
        public string RoomType { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public string GelisYeri { get; set; }
        public string DonusYeri { get; set; }
        public Nullable<DateTime> SrcTransferDate { get; set; }
        public Nullable<DateTime> TrgTransferDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Nullable<DateTime> BirthDate { get; set; }
        /// <summary>
        /// Age is a nullable byte, so it can hold only 0 to 255. BirthDate is stored separately,
        /// and nothing here derives one from the other.
        /// </summary>
        public Nullable<Byte> Age { get; set; }
        public string HotelRemark { get; set; }
        public string Tip { get; set; }
        public string Star { get; set; }
        public string Confirme { get; set; }
        public string Remark { get; set; }
        public string HotelName { get; set; }
        public Nullable<DateTime> RecordDate { get; set; }
        public Nullable<Int16> Adult { get; set; }
        public Nullable<Int16> Child { get; set; }
        public Nullable<Int16> Baby { get; set; }
        public string Room { get; set; }
    }
}
