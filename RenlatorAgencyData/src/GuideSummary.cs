/*
 * Summarizes one guide assignment for a tour: vehicle, drivers, plate, meeting place and time,
 * tour, regions, hotel pickup, ticket data and passenger counts, with the named customers held in
 * a list of customerdetail.
 */
using System;
using System.Collections.Generic;
 
namespace Renlator.Agency.Data
{
    public class GuideSummary
    {
        public Nullable<int> tourVehicleStr { get; set; } 
        public string guideCode { get; set; }
        public string guideName { get; set; } 
        public string driver1Name { get; set; }
        public string driver2Name { get; set; } 
        public string plate { get; set; }
        public string meetingPlace { get; set; }
        public Nullable<DateTime> meetingTime { get; set; } 
        public string operationRemark { get; set; }
        public string tourCode { get; set; }
        public string tourName { get; set; }
        public Nullable<DateTime> tourDate { get; set; }
        public string subregion { get; set; }
        public string transferRgion { get; set; }
        public string hotelName { get; set; }
        public string room { get; set; }
        public Nullable<DateTime> pickupTime { get; set; }

        /// <summary>
        /// customers is not created by this class and stays null until assigned, so code reading it
        /// must check for null first.
        /// </summary>
        public List<customerdetail> customers { get; set; }

        /// <summary>
        /// ticketId is non-nullable and reads 0 when unset, while ticketNo may be null.
        /// </summary>
        public int ticketId { get; set; }
        public Nullable<int> ticketNo { get; set; }
        public string lineNummer { get; set; }
        public Nullable<int> adult { get; set; }
        public Nullable<int> child { get; set; }
        public Nullable<int> baby { get; set; }
        /// <summary>
        /// pax is stored separately from adult, child and baby; nothing here keeps it equal to
        /// their sum.
        /// </summary>
        public Nullable<int> pax { get; set; }
    }
}
