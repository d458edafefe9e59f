/*
 * Holds search criteria for customer tracking: name fields, passport fields, TcNo, birth date, a
 * date range, country and a deleted flag.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerTrackFilter
    {
        public int RecId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string TcNo { get; set; }
        /// <summary>
        /// Unlike CustomerTrack, BirthDate and Country are non-nullable here, so unset values read
        /// as DateTime.MinValue and 0.
        /// </summary>
        public DateTime BirthDate { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Country { get; set; }
        public bool Deleted { get; set; }
    }
}
