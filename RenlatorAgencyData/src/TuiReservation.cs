/*
 * Models a reservation header and its guests as plain settable records. The header keeps file name
 * and date, stay dates, room, board, counts and transfer bookkeeping. Each guest keeps personal
 * and contact data and two transport legs. The constructor does not create the guest list, so it
 * stays null until assigned.
 */
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;


namespace Renlator.Agency.Data
{
    /// <summary>
    /// Imported tour operator reservation with its guests. RenlatorReservationId links it to the
    /// internal reservation once transferred.
    /// </summary>
    public class TuiReservation
    {
        public TuiReservation() { }
        public int RecId { get; set; }
        public string WebResType { get; set; }
        public string FileName { get; set; }
        public Nullable<System.DateTime> FileDate { get; set; }
        public Nullable<System.DateTime> RecordDate { get; set; }
        public string Hotel { get; set; }
        /// <summary>
        /// Status exists twice, as the nullable int ResStatus and the text ResStatus2; the two are
        /// independent properties.
        /// </summary>
        public Nullable<int> ResStatus { get; set; }
        public string ResStatus2 { get; set; }
        public string TourOpId { get; set; }
        public string Title { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public Nullable<System.DateTime> CheckinDate { get; set; }
        public Nullable<System.DateTime> CheckoutDate { get; set; }
        public Nullable<int> Day { get; set; }
        public string RoomType { get; set; }
        public string Board { get; set; }
        public Nullable<int> Pax { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        public Nullable<int> RoomNumber { get; set; }
        public Nullable<System.DateTime> SaleDate { get; set; }
        public Nullable<System.DateTime> OptionDate { get; set; }
        public string Note { get; set; }
        public Nullable<int> RenlatorReservationId { get; set; }
        public string TransferUser { get; set; }
        public Nullable<System.DateTime> TransferDate { get; set; }
        /// <summary>
        /// Transfered is a nullable int rather than a bool, so it can hold more than two values, or
        /// null.
        /// </summary>
        public Nullable<int> Transfered { get; set; }

        public List<TuiReservationGuest> TuiReservationGuestList { get; set; }
    }
    public class TuiReservationGuest
    {
        public TuiReservationGuest() { }
        public int RecId { get; set; }
        /// <summary>
        /// Adding a guest to the header's list does not set TmpWebResId or TourOpId; they are
        /// separate values that whoever fills the guest must assign.
        /// </summary>
        public Nullable<int> TmpWebResId { get; set; }
        public string TourOpId { get; set; }
        public string GuestId { get; set; }
        public string Title { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Comment { get; set; }
        public Nullable<int> Age { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// RenlatorGuestId is nullable and separate from RecId, so a guest row can exist without
        /// it.
        /// </summary>
        public Nullable<int> RenlatorGuestId { get; set; }
        /// <summary>
        /// Each transport leg is a Src or Trg group of transport id, departure code, arrival code
        /// and nullable time, independent of the header's check-in and check-out dates.
        /// </summary>
        public string SrctransportID { get; set; }
        public string SrcdepartureCode { get; set; }
        public string SrcarrivalCode { get; set; }
        public Nullable<System.DateTime> SrctransportTime { get; set; }
        public string TrgtransportID { get; set; }
        public string TrgdepartureCode { get; set; }
        public string TrgarrivalCode { get; set; }
        public Nullable<System.DateTime> TrgtransportTime { get; set; }
    }
}
