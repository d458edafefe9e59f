/*
 * Holds one guest's name, flight codes and arrival and departure transfer settings. Each property
 * has a Turkish DisplayName label, which tools built on System.ComponentModel show instead of the
 * property name.
 */
using System;
using System.ComponentModel;

namespace Renlator.Agency.Data
{
    public class CustomerChangeDetail
    {
        [DisplayName("Ünvan")]
        public string Title { get; set; }

        [DisplayName("Adı")]
        public string FirstName { get; set; }

        [DisplayName("Soyadı")]
        public string LastName { get; set; }
        [DisplayName("Geliş Uçak")]
        public string ArrivalFlightCode { get; set; }

        [DisplayName("Dönüş Uçak")]
        public string DepartureFlightCode { get; set; }

        /// <summary>
        /// Nullable, so an unset transfer date reads as null rather than DateTime.MinValue;
        /// DepartureDate follows the same rule.
        /// </summary>
        [DisplayName("Geliş Transfer Tarihi")]
        public DateTime? ArrivalDate { get; set; }

        [DisplayName("Dönüş Transfer Tarihi")]
        public DateTime? DepartureDate { get; set; }

        [DisplayName("Geliş Transfer Tipi")]
        public string ArrivalTransferType { get; set; }
        [DisplayName("Dönüş Transfer Tipi")]
        public string DepartureTransferType { get; set; }

        /// <summary>
        /// These flags default to false and are not linked to the transfer type strings, so a type
        /// name can be set while its flag stays false.
        /// </summary>
        [DisplayName("Geliş Transferi")]
        public bool HasArrivalTransfer { get; set; }
        [DisplayName("Dönüş Transferi")]
        public bool HasDepartureTransfer { get; set; }
    }
}
