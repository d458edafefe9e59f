/*
 * Holds one ticket as flat text and numbers: ticket number, guest name and title, tour, hotel and
 * guide names, guest counts, dates, price, currency and a transfer flag.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TempTicket table of the agency database (DbSet TempTickets of RenlatorAgencyEntities).
    /// </summary>
    public class TempTicket
    {
        public int Adult { get; set; }
        public int Baby { get; set; }
        public DateTime BeginDate { get; set; }
        public int Child { get; set; }
        public string Currency { get; set; }
        public DateTime EndDate { get; set; }
        public string FirstName { get; set; }
        public string GuideName { get; set; }
        public string HotelName { get; set; }
        public bool IsTransfered { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Price carries no currency of its own; Currency holds it as a separate string.
        /// </summary>
        public double Price { get; set; }
        public State State { get; set; }
        public string TicketNo { get; set; }
        public string Title { get; set; }
        public string TourName { get; set; }
    }
}
