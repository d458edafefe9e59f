/*
 * Describes one flight leg with its contract, origin and destination by id and by name, flight
 * number and id, departure and arrival times, airline, class, price with currency, and a markup.
 * It has only plain settable properties, and nothing ties each id to its matching name.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FlightItem
    {
      
        public int ContractId { get; set; }
      
        public int FromId { get; set; }

        public string From { get; set; }

        public string To { get; set; }
     
        public int ToId { get; set; }
      
        public string FlightNumber { get; set; }
     
        public int FlightId { get; set; }
    
        public DateTime DepartureDate { get; set; }
      
        public DateTime ArrivalDate { get; set; }
       
        public string AirlineCode { get; set; }
    
        public string Class { get; set; }
      
        public int ClassId { get; set; }
      
        public double Price { get; set; }
     
        public int CurrencyId { get; set; }

        public double MarkupPrice { get; set; }
    }
}
