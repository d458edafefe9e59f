/*
 * A traveller record for a reservation with title, name, birth date, passport data, nationality,
 * flight numbers and arrival and departure transfer choices. Being a DataContract whose every
 * property is a DataMember, all of it takes part in data-contract serialization; a property added
 * later without DataMember would be left out.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    [DataContract]
    public class XmlCustomer
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public DateTime? BirthDate { get; set; }
        [DataMember]
        public string PassNo { get; set; }
        [DataMember]
        public string PassSerial { get; set; }
        [DataMember]
        public string ArrivalFlightNumber { get; set; }
        [DataMember]
        public string DepartureFlightNumber { get; set; }
        /// <summary>
        /// Nullable byte, so an unknown age stays null and a known one is limited to 0–255; nothing
        /// here keeps it consistent with BirthDate.
        /// </summary>
        [DataMember]
        public byte? Age { get; set; }
        [DataMember]
        public string Nationality { get; set; }
        [DataMember]
        public int ArrivalTransferTypeId { get; set; }
        [DataMember]
        public int DepartureTransferTypeId { get; set; }
        [DataMember]
        public bool IsArrivalTransfer { get; set; }
        [DataMember]
        public bool IsDepartureTransfer { get; set; }
        [DataMember]
        public string SourceId { get; set; }
        [DataMember]
        public DateTime? ArrivalTransferDate { get; set; }
        [DataMember]
        public DateTime? DepartureTransferDate { get; set; }
        [DataMember]
        public int? ReservationCustomerId { get; set; }
    }
}
