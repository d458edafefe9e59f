/*
 * Holds one room line with hotel, room type and board as strings rather than ids, along with
 * nullable counts and dates, codes, remarks and a list of guests.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TempReservationDetail table of the agency database (DbSet TempReservationDetails of RenlatorAgencyEntities).
    /// </summary>
    public class TempReservationDetail
    {
        /// <summary>
        /// Adult and Child are nullable, while Baby is a plain int that defaults to 0.
        /// </summary>
        public int? Adult { get; set; }
        public int Baby { get; set; }
        public string Board { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public DateTime? CheckinDate { get; set; }
        public int? Child { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Hotel { get; set; }
        public string HotelRemark { get; set; }
        public string OperatorRemark { get; set; }
        public string OrderId { get; set; }
        public int RecId { get; set; }
        public int RoomNumber { get; set; }
        public string RoomType { get; set; }
        public DateTime? SaleDate { get; set; }
        public string SourceId { get; set; }
        public State State { get; set; }
        public int? StateType { get; set; }
        /// <summary>
        /// The guest list starts empty, so a new row can take customers without first creating the
        /// list.
        /// </summary>
        public List<TempReservationCustomer> TempReservationCustomers { get; set; } = new List<TempReservationCustomer>();
    }
}
