/*
 * Holds one row of customer tracking. It has identity, passport and contact fields, with nullable
 * birth date, country and authority. It also has int counts of reservations, OTCount, tickets,
 * surveys, shop sales, events and messages linked to the customer.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerTrack
    {
        public int RecId { get; set; }
        public int? Authority { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string TcNo { get; set; }
        public DateTime? BirthDate { get; set; }
        public string EmailAddress { get; set; }
        public string MobilPhone { get; set; }
        public int? Country { get; set; }
        /// <summary>
        /// The counts are plain ints that default to zero, so a count that was never filled looks
        /// the same as a true zero.
        /// </summary>
        public int ResCount { get; set; }
        public int OTCount { get; set; }
        public int TicCount { get; set; }
        public int SurveyCount { get; set; }
        public int ShopCount { get; set; }
        public int EventCount { get; set; }
        public int MessageCount { get; set; }
    }
}
