/*
 * Per-guest data on a web reservation: identity and passport fields, contact details and
 * nationality. For each direction it also holds the airport, flight number, flight date and time,
 * from and to text, and transfer settings. WebReservation keeps a list of these in Customers.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebCustomer
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public string PassNo { get; set; }
        public string PassSerial { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// ArrivalAir and DepartureAir are plain ints, so an unset airport reads as 0, while the
        /// flight dates and times below are nullable and read as null.
        /// </summary>
        public int ArrivalAir { get; set; }
        public int DepartureAir { get; set; }
        public string ArrivalFlightNumber { get; set; }
        public string DepartureFlightNumber { get; set; }
        public DateTime? ArrivalFlightTime { get; set; }
        public DateTime? DepartureFlightTime { get; set; }
        public DateTime? ArrivalFlightDate { get; set; }
        public DateTime? DepartureFlightDate { get; set; }
        public string Nationality { get; set; }
        public int NationalityId { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// Age is a nullable byte (0 to 255) kept apart from BirthDate; nothing here computes one
        /// from the other.
        /// </summary>
        public byte? Age { get; set; }
        public string DepartureTo { get; set; }
        public string DepartureFrom { get; set; }
        public string ArrivalTo { get; set; }
        public string ArrivalFrom { get; set; }
        public string ArrivalTransferType { get; set; }
        public string DepartureTransferType { get; set; }
        /// <summary>
        /// The free-transfer flags are nullable bytes, while IsArrivalTransfer and
        /// IsDepartureTransfer below are non-nullable bytes that default to 0. Transfer type
        /// appears both as strings and as the ints ArrTransferType and DepTransferType.
        /// </summary>
        public byte? IsArrivalFreeTransfer { get; set; }
        public byte? IsDepartureFreeTransfer { get; set; }
        public int? ReservationDetailId { get; set; }
        public int ArrTransferType { get; set; }
        public int DepTransferType { get; set; }
        public string SourceId { get; set; }
        public byte IsArrivalTransfer { get; set; }
        public byte IsDepartureTransfer { get; set; }



    }
}
