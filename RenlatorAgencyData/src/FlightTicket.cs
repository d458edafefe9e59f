/*
 * Request and result shapes for flight management and flight ticket search, plus a saved ticket, a
 * print layout and a small region row. A search request carries outbound and return flight and
 * cabin ids together with passenger counts and child ages. Results come back as rows. The B2B
 * result variant holds dates, times, company and currency as preformatted strings or codes instead
 * of DateTime values and ids. Each class here that has a list creates it empty in its constructor.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    #region FlightTicketRequest
    /// <summary>
    /// Date range and id filters for flight management; cabinIds starts empty so callers can add
    /// cabin ids directly.
    /// </summary>
    public class FlightManagementRequest
    {
        public FlightManagementRequest()
        {
            cabinIds=new List<int>();
        }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int FlightId { get; set; }
        public int FromId { get; set; }
        public int ToId { get; set; }
        public int CompanyId { get; set; }

        public List<int> cabinIds { get; set; }
    }
    /// <summary>
    /// Per-class capacity with adult, child and baby prices, and a luggage capacity as a whole
    /// number.
    /// </summary>
    public class CabinPrice
    {
        public int ClassId { get; set; }
        public int Capacity { get; set; }
        public double AdultPrice { get; set; }
        public double ChildPrice { get; set; }
        public double BabyPrice { get; set; }
        public int LuggageCap { get; set; }
    }
    /// <summary>
    /// ReturnDate, ReturnFlightId and ReturnCabinId sit beside the hasReturn flag; when they are
    /// not set they hold DateTime.MinValue and 0.
    /// </summary>
    public class FlightTicketSearchRequest
    {
        public FlightTicketSearchRequest()
        {
            // ChildAges starts empty; nothing here keeps its count in step with Child.
            ChildAges=new List<int>();
        }
        public DateTime FlightDate { get; set; }
        public DateTime ReturnDate { get; set; }
        public bool hasReturn { get; set; }
        public bool deleted { get; set; }
        public bool flexible { get; set; }
        public bool capacity { get; set; }
        public int FlightId { get; set; }
        public int FromId { get; set; }
        public int ToId { get; set; }
        public int CompanyId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int ReturnFlightId { get; set; }
        public int CabinId { get; set; }
        public int ReturnCabinId { get; set; }
        public bool OnlyPrice { get; set; }
        public int OperatorId { get; set; }
        public int TicketId { get; set; }
        public int ResDetailId { get; set; }
        public List<int> ChildAges { get; set; }


        /// <summary>
        /// A second date range for record dates, next to the flight dates above.
        /// </summary>
        public DateTime RecordBegin { get; set; }
        public DateTime RecordEnd { get; set; }
    }
    #endregion
    #region FlightTicketResult
    /// <summary>
    /// One result row; Direction is an int here, while FlightTicketObject keeps it as a byte.
    /// </summary>
    public class FlightTicketSearchResult
    {
        public FlightTicketSearchResult()
        {
            ChildAges = new List<int>();
        }
        public int RowId { get; set; }
        public bool Sec { get; set; }
        public int Direction { get; set; }
        public bool isCurrent { get; set; }
        public bool notAvailable { get; set; }
        public int FlightId { get; set; }
        public string FlightCode { get; set; }
        /// <summary>
        /// CompanyId is nullable here but a plain int in the search request.
        /// </summary>
        public int? CompanyId { get; set; }
        public string ClassCode { get; set; }
        public string Route { get; set; }
        public DateTime FlightDate { get; set; }
        public DateTime TakeOffTime { get; set; }
        public DateTime LandingTime { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int? LuggageCap { get; set; }
        public double Price { get; set; }
        public int CurrencyId { get; set; }
        public int ClassId { get; set; }
        public int FlightDateId { get; set; }

        public List<int> ChildAges { get; set; }

    }
    /// <summary>
    /// Same row as FlightTicketSearchResult, but dates and times are strings and company and
    /// currency are codes instead of ids, so they reach the consumer already formatted. There is no
    /// notAvailable field here.
    /// </summary>
    public class B2BFlightTicketSearchResult
    {
        public B2BFlightTicketSearchResult()
        {
            ChildAges = new List<int>();
        }
        public int RowId { get; set; }
        public bool Sec { get; set; }
        public int Direction { get; set; }
        public bool isCurrent { get; set; }
        public int FlightId { get; set; }
        public string FlightCode { get; set; }
        public string CompanyCode { get; set; }
        public string ClassCode { get; set; }
        public string Route { get; set; }
        public string FlightDate { get; set; }
        public string TakeOffTime { get; set; }
        public string LandingTime { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int? LuggageCap { get; set; }
        public double Price { get; set; }
        public string CurrencyCode { get; set; }
        public int ClassId { get; set; }
        public int FlightDateId { get; set; }

        public List<int> ChildAges { get; set; }
        /// <summary>
        /// Extra text payload with no counterpart in FlightTicketSearchResult.
        /// </summary>
        public string DataStr { get; set; }
    }
    #endregion
    /// <summary>
    /// A stored ticket for one passenger row; RowNumber is a byte, so it holds values from 0 to
    /// 255.
    /// </summary>
    public class FlightTicketObject
    {
        public int TicketId { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Sex { get; set; }
        public DateTime BirthDate { get; set; }
        public string Country { get; set; }
        public byte Direction { get; set; }
        public int FlightId { get; set; }
        public int? CompanyId { get; set; }
        public string Route { get; set; }
        public DateTime FlightDate { get; set; }
        public DateTime TakeOffTime { get; set; }
        public DateTime LandingTime { get; set; }
        public int? LuggageCap { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// Price, TicketPrice, TicketCost and ReturnCost are separate doubles; the class does not
        /// derive one from another.
        /// </summary>
        public double TicketPrice { get; set; }
        public int CurrencyId { get; set; }
        public int ClassId { get; set; }
        public int FlightDateId { get; set; }
        public int ReturnFlightDateId { get; set; }
        public int OperatorId { get; set; }
        public DateTime SaleDate { get; set; }
        public string FlightCode { get; set; }
        public string ClassCode { get; set; }
        /// <summary>
        /// ReturnDate is nullable here, unlike the search request where it is a plain DateTime.
        /// </summary>
        public DateTime? ReturnDate { get; set; }
        public bool Deleted { get; set; }
        public bool Locked { get; set; }
        public bool NoShow { get; set; }
        public bool PrivatePrice { get; set; }
        public byte RowNumber { get; set; }
        public int CustomerId { get; set; }
        public string Company { get; set; }
        public string B2BUser { get; set; }
        /// <summary>
        /// Name spelled as it stands.
        /// </summary>
        public string CurencyCode { get; set; }
        public double TicketCost { get; set; }
        public double ReturnCost { get; set; }
        /// <summary>
        /// Pax, Baby and Child counts sit on the ticket itself, beside the single passenger's name
        /// fields.
        /// </summary>
        public int Pax { get; set; }
        public int Baby { get; set; }
        public int Child { get; set; }
    }
    /// <summary>
    /// Print layout with outbound fields and a parallel set prefixed R beside the hasReturn flag.
    /// When the R fields are not set they keep defaults such as DateTime.MinValue and 0.
    /// </summary>
    public class FlightTicketPrint
    {
        public int TicketId { get; set; }
        public int CustomerId { get; set; }
        public byte RowNumber { get; set; }
        public DateTime SaleDate { get; set; }
        public string Operator { get; set; }
        public string Company { get; set; }
        public int? CompanyId { get; set; }
        public string Guest { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string Flight { get; set; }
        public DateTime FlightDate { get; set; }
        public DateTime TakeOffTime { get; set; }
        public DateTime LandingTime { get; set; }
        /// <summary>
        /// A plain int here, while the ticket keeps LuggageCap as int?, so a null has to be mapped
        /// to a number when building this layout.
        /// </summary>
        public int LuggageCapacity { get; set; }
        public bool hasReturn { get; set; }
        public string RFrom { get; set; }
        public string RTo { get; set; }
        public string RFlight { get; set; }
        public DateTime RFlightDate { get; set; }
        public DateTime RTakeOffTime { get; set; }
        public DateTime RLandingTime { get; set; }
        public int RLuggageCapacity { get; set; }
        public string ClassCode { get; set; }
        public string RClassCode { get; set; }
    }

    public class FlightTicketRegion
    {
        public int RecId { get; set; }
        public string Remark { get; set; }
    }
    
}
