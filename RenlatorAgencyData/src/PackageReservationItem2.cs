/*
 * Carries a package booking as one hotel stay with departure and return flights: contract, hotel,
 * board, room type, operator, guests, optional insurance, price and customers. The constructor
 * creates both flight legs and the Customers list.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PackageReservationItem2
    {
        public PackageReservationItem2()
        {
            Departure = new FlightItem();
            Return = new FlightItem();
            Customers = new List<WebCustomer>();
        }

        public int ContractId { get; set; }

        public int HotelId { get; set; }

        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Kept apart from BeginDate and EndDate above; nothing here sets one pair from the other.
        /// </summary>
        public DateTime CheckinDate { get; set; }
        
        public DateTime CheckOutDate { get; set; }
        
        public int BoardId { get; set; }
       
        public int HotelRoomTypeId { get; set; }

        public int OperatorId { get; set; }
        
        public int Adult { get; set; }
       
        public int Child { get; set; }
        
        public int? InsuranceId { get; set; }

        public double Price { get; set; }
        
        public int CurrencyId { get; set; }

        public FlightItem Departure { get; set; }
       
        public FlightItem Return { get; set; }
        
        public List<WebCustomer> Customers { get; set; }
    }
}
