/*
 * Models a flight package and its prices; all three types derive from StateObject. A
 * WebFlightPackage holds route, schedule, operator and currency data, one default price and a list
 * of date-specific custom prices. The constructor creates the custom price list empty, while the
 * default price stays null until it is assigned. Both price types carry their own FlightPackageId,
 * and nothing here keeps it equal to the owning package's id.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebFlightPackage : StateObject
    {
        public WebFlightPackage()
        {
            this.FlightPackageCustomPrice = new List<WebFlightPackageCustomPrice>();
        }

        public string AircraftType { get; set; }
        /// <summary>
        /// Each reference comes as an id and an object, such as ArrivalAirportId and
        /// ArrivalAirport, and they are set independently. The id can be filled while the object is
        /// still null, so code that needs names must check the object.
        /// </summary>
        public int ArrivalAirportId { get; set; }
        public WebRegion ArrivalAirport { get; set; }
        public int ArrivalCityId { get; set; }
        public WebMainRegion ArrivalCity { get; set; }
        public string ArrivalTime { get; set; }
        public int FlightPackageId { get; set; }
        public string FlightNumber { get; set; }
        public string FlightCode { get; set; }
        public string FlightClass { get; set; }
        public DateTime FirstFlightDate { get; set; }

        public string Description { get; set; }

        public string DepartureTime { get; set; }

        public int DepartureCityId { get; set; }
        public WebMainRegion DepartureCity { get; set; }

        public int DepartureAirportId { get; set; }
        public WebRegion DepartureAirport { get; set; }

        /// <summary>
        /// CompanyId is the only nullable reference id here, so a package can exist with no
        /// company.
        /// </summary>
        public int? CompanyId { get; set; }
        public WebFlightCompany Company { get; set; }


        public int OperatorId { get; set; }
        public string OperatorName { get; set; }
        public string OperatorCode { get; set; }
        public byte? SeatingCapacity { get; set; }
        public double? Tax { get; set; }
        public byte FlightType { get; set; }
        public int ForeignCurrencyId { get; set; }
        public WebCurrency ForeignCurrency { get; set; }
        public DateTime LastFlightDate { get; set; }
        public WebFlightPackageDefaultPrice FlightPackageDefaultPrice { get; set; }
        public List<WebFlightPackageCustomPrice> FlightPackageCustomPrice { get; set; }
        public Int16? SeatFilledNumber { get; set; }
        /// <summary>
        /// The weekday flags IsSunday through IsSaturday are nullable, so code that reads them must
        /// decide whether null counts as false.
        /// </summary>
        public bool? IsSunday { get; set; }
        public bool? IsMonday { get; set; }
        public bool? IsTuesday { get; set; }
        public bool? IsWednesday { get; set; }
        public bool? IsThursday { get; set; }
        public bool? IsFriday { get; set; }
        public bool? IsSaturday { get; set; }
        public bool? IsRenlator { get; set; }
        public Int32? FlightId { get; set; }
    }

    /// <summary>
    /// Price row for one Date. Adult, child and infant prices are nullable, so a missing price is
    /// null rather than 0.
    /// </summary>
    public class WebFlightPackageCustomPrice : StateObject
    {
        public double? AdultPrice { get; set; }
        public string ArrivalTime { get; set; }
        public double? ChildPrice { get; set; }
        public DateTime Date { get; set; }
        public string DepartureTime { get; set; }
        public int FlightPackageId { get; set; }
        public double? InfantPrice { get; set; }
        public int RecId { get; set; }
        public int Seat { get; set; }
    }

    /// <summary>
    /// Default buy and sale prices. Adult prices are required doubles; child and infant prices and
    /// their min/max ages are nullable.
    /// </summary>
    public class WebFlightPackageDefaultPrice : StateObject
    {
        public double AdultBuyPrice { get; set; }
        public double AdultSalePrice { get; set; }
        public double? ChildBuyPrice { get; set; }
        public byte? ChildMaxAge { get; set; }
        public byte? ChildMinAge { get; set; }
        public double? ChildSalePrice { get; set; }
        public int FlightPackageId { get; set; }
        public double? InfantBuyPrice { get; set; }
        public byte? InfantMaxAge { get; set; }
        public byte? InfantMinAge { get; set; }
        public double? InfantSalePrice { get; set; }
    }
}
