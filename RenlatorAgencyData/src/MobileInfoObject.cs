/*
 * Carries one info entry with its counts, dates, flight, hotel, guide and operator data. It also
 * holds a nested CalnevexInfo2 record with further reservation, hotel and flight details.
 * Passenger counts and ids are strings here, so arithmetic or comparisons on them need parsing
 * first. The NEW, EDIT, DELETE and FORM strings travel with each entry alongside the data.
 */
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class MobileInfoObject
    {
        public MobileInfoObject()
        {

        }
        /// <summary>
        /// Adult, Child, Infant and Pax are all text; int.Parse throws on an empty or non-numeric
        /// value, so converting them with int.TryParse avoids exceptions.
        /// </summary>
        public string Adult { get; set; }
        public string Child { get; set; }
        public string Infant { get; set; }
        public Nullable<System.DateTime> ArrivalDate { get; set; }
        public string HotelName { get; set; }
        public string Pax { get; set; }
        public Nullable<System.DateTime> InfoDate { get; set; }
        public string RecId { get; set; }
        public string InfoRemark { get; set; }
        public string FromTo { get; set; }
        public string GuideName { get; set; }
        public string GuideCode { get; set; }
        public string InfoTime { get; set; }
        public string Service { get; set; }
        public string FlightTime { get; set; }
        public string Operator { get; set; }
        public string Airport { get; set; }
        public string Town { get; set; }
        public string Flight { get; set; }
        /// <summary>
        /// The constructor does not create the nested record, so it is null until assigned and
        /// readers must check it before use.
        /// </summary>
        public CalnevexInfo2 CalnevexInfoObject { get; set; }
        public string NEW { get; set; }
        public string EDIT { get; set; }
        public string DELETE { get; set; }
        public string FORM { get; set; }
    }
    /// <summary>
    /// Flat record of reservation, hotel, stay, departure flight and info fields carried inside the
    /// info entry. Every value-type property is nullable, and counts and ids are again strings.
    /// </summary>
    public class CalnevexInfo2 {
        
        public string code1 { get; set; }
        public string code2 { get; set; }
        public string code3 { get; set; }
        public string code4 { get; set; }
        public string code5 { get; set; }
        public string Service { get; set; }
        /// <summary>
        /// srcTime, trgTime and their local counterparts are four independent properties; nothing
        /// here converts one into another.
        /// </summary>
        public Nullable<System.DateTime> srcTime { get; set; }
        public Nullable<System.DateTime> trgTime { get; set; }
        public Nullable<System.DateTime> localsrcTime { get; set; }
        public Nullable<System.DateTime> localtrgTime { get; set; }
        public string claim { get; set; }
        public string hotel { get; set; }
        public string Name { get; set; }
        public Nullable<System.DateTime> BirthDate { get; set; }
        public string PNumber { get; set; }
        public Nullable<System.DateTime> confirmeddate { get; set; }
        public string HotelName { get; set; }
        public string star { get; set; }
        public string TransRegion { get; set; }
        public string region { get; set; }
        public string Country { get; set; }
        public string HotelId { get; set; }
        public string Romm { get; set; }
        public Nullable<System.DateTime> CiDate { get; set; }
        public Nullable<System.DateTime> CoDate { get; set; }
        public string Note { get; set; }
        public string Note2 { get; set; }
        public string partner { get; set; }
        public Nullable<System.DateTime> cdate { get; set; }
        public string adult { get; set; }
        public string child { get; set; }
        public string Infant { get; set; }
        public string DFlight { get; set; }
        public string DSrcPortAlias { get; set; }
        public string DTrgPortAlias { get; set; }
        public Nullable<System.DateTime> DDate { get; set; }
        public string A { get; set; }
        public string C { get; set; }
        public string B { get; set; }
        public Nullable<System.DateTime> InfoDate { get; set; }
        public string Pax { get; set; }
        public string Remark { get; set; }
        public string RecId { get; set; }
        public string GuideId { get; set; }
    }
}
