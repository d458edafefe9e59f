/*
 * Describes one guest at a hotel: the guest's name, reservation and detail ids, stay dates, room,
 * board and head counts, region names, and references to a Company and a User object.
 */
using System;

namespace Renlator.Agency.Data
{
    public class HotelCustomer
    {
        /// <summary>
        /// These two members hold object references, not ids, and stay null until a caller assigns
        /// them.
        /// </summary>
        public Company company { get; set; }
        public User user { get; set; }
        public int? RezId { get; set; }
        public int? DetRecId { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string HotelName { get; set; }
        public string Voucher { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        /// <summary>
        /// Nighting is stored apart from CheckinDate and CheckOutDate, and nothing here keeps it
        /// consistent with them.
        /// </summary>
        public int? Nighting { get; set; }
        public string RezType { get; set; }
        public string Type { get; set; }
        public string room { get; set; }
        public string BoardCode { get; set; }
        public string BoardName { get; set; }
        /// <summary>
        /// Pax is likewise not derived from Adult, Child and Baby.
        /// </summary>
        public short? Pax { get; set; }
        public string VoucherRemark { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public short? OrderNumber { get; set; }
        public string HotelRemark { get; set; }
        public string DetRemark { get; set; }
        public string RegionName { get; set; }
        public string SubRegionName { get; set; }
       
    }

}
