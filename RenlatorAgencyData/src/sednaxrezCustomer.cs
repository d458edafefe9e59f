/*
 * Customer view with a name, a voucher and two lists. One list holds stay detail rows with arrival
 * and departure flights, transfers, hotel, contact and room data. The other holds tour rows with
 * name, date, vehicle, guide and pickup time. The constructors of both row types fill most strings
 * with empty text and most dates with 1 January 1900, so those values read as these defaults
 * rather than null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
   public class sednaxrezCustomer
    {
        public sednaxrezCustomer()
        {
            // Both lists start empty, so callers can add rows directly.
            Details=new List<sednaxrezdetails>();
            DetailsTours = new List<sednaxtours>();
        }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Voucher { get; set; }

        public List<sednaxrezdetails> Details { get; set; }
        public List<sednaxtours> DetailsTours { get; set; }
	}

    public class sednaxtours
    {
        public sednaxtours()
        {
            this.tourname = "";
            // tourdate is nullable but starts at 1 January 1900 instead of null, so HasValue is
            // true even when no date was given. Readers must compare against that date to find an
            // unset value.
            this.tourdate = new DateTime(1900,1,1);
            this.Vehicle = "";
            this.Guide = "";
           
            this.PickupTime = "";
            
           
        }
        
        public string tourname { get; set; }
        public DateTime? tourdate { get; set; }
        public string Vehicle { get; set; }
        public string Guide { get; set; }
        public string PickupTime { get; set; }
	
    }
    public class sednaxrezdetails
    {
        public sednaxrezdetails()
        {
            // All four dates start at 1 January 1900, not null. Nothing in this class tells that
            // default apart from a real date.
            this.ArrivalDate = new DateTime(1900, 1, 1);
            this.ArrivalFlight = "";
            this.DepartureFlightTime = "";
            this.DepartureGuide = "";
            this.DepartureVehicle = "";
            this.Checkin = new DateTime(1900, 1, 1);
            this.CheckOut = new DateTime(1900, 1, 1);
            this.DepartureDate = new DateTime(1900, 1, 1);
            this.DepartureFlight = "";
            this.Hotel = "";
            this.ArrivalVehicle = "";
            this.ArrivalGuide = "";
            this.ArrivalFlightTime = "";
            this.HotelGuideName = "";
            this.Email = "";
            this.Phone = "";
            this.DeparturePickup = "";
            this.ArrivalPickup = "";
        }
        
	
        /// <summary>
        /// OperatorId, HotelId, RoomName and Board get no default in the constructor, so they stay
        /// null, unlike the other fields.
        /// </summary>
        public int? OperatorId { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public string ArrivalFlight { get; set; }
        public string DepartureFlightTime { get; set; }
        public string DepartureGuide { get; set; }
        public string DepartureVehicle { get; set; }
        public DateTime? Checkin { get; set; }
        public DateTime? CheckOut { get; set; }
        public DateTime? DepartureDate { get; set; }
        public string DepartureFlight { get; set; }
        public string Hotel { get; set; }
        public string ArrivalVehicle { get; set; }
        public string ArrivalGuide { get; set; }
        public string ArrivalFlightTime { get; set; }
        public string HotelGuideName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ArrivalPickup { get; set; } 
        public string DeparturePickup { get; set; }
        public int? HotelId { get; set; }
        public string RoomName { get; set; }
        public string Board { get; set; }
    }
}
