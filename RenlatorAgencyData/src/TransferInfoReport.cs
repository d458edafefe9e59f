/*
 * A flat row for a transfer information report, combining flight, pickup, hotel, operator and
 * contact fields, with no behaviour of its own.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
   public class TransferInfoReport
    {
        public string InfoRemark { get; set; }
        public string InfoDay { get; set; }
        public string FlightDay { get; set; }
        public string AirPortName { get; set; }
        public Nullable<System.DateTime> InfoDate { get; set; }
        public string FromHotel { get; set; }
        /// <summary>
        /// HotelIdList is a list of hotel ids that stays null until a caller assigns one.
        /// </summary>
        public List<int> HotelIdList { get; set; }
        public string Voucher { get; set; }
        public string Gun { get; set; }
        public string Name { get; set; } 
        public Nullable<byte> Age { get; set; }
        public Nullable<System.DateTime> BirthDate { get; set; }
        public string FlightCode { get; set; }
        /// <summary>
        /// FlightTime and PickUpTime are strings, while FlightDate, LandingTime and PickupDate are
        /// nullable DateTime values, so times and dates reach this class in different forms.
        /// </summary>
        public string FlightTime { get; set; }
    
        public string PickUpTime { get; set; }
        public string HotelName {get;set;}
        public string OperatorCode {get;set;}
        public string OperatorName {get;set;}
        public Nullable<System.DateTime> TransferDate {get;set;}
        public string FromCode {get;set;}
        public string FromName {get;set;}
        public string ToCode {get;set;}
        public string ToName {get;set;}
        public string Fax2 {get;set;}
        public string Fax {get;set;}
        public string Phone1 {get;set;}
        public string Phone2 {get;set;}
        public string ServiceTypeCode {get;set;}
        public Nullable<System.DateTime> FlightDate {get;set;}
        public Nullable<System.DateTime> LandingTime {get;set;}
        public string PickUpDay { get; set; }
        /// <summary>
        /// LineNummer is nullable here, whereas TransferReport declares its LineNummer as a
        /// non-nullable int.
        /// </summary>
        public Nullable<int> LineNummer {get;set;}
        public Nullable<System.DateTime> PickupDate {get;set;}
        public string ToAirportRegion {get;set;}
        public string GroupCode {get;set;}
        public string TransferRemark {get;set;}
    }
}
