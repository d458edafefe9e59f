/*
 * Holds one customer's stay and transfer details as a flat set of settable properties with no
 * behaviour. Fields prefixed Arr and Dep mirror each other for two transfer legs. Each leg covers
 * flight, airport, transfer type, duty, operation and group codes, meeting place and time, driver,
 * guide and plate. Every value-type property is nullable, so an absent date, flag or age stays
 * null rather than falling back to a default.
 */
using Renlator.Agency.Framework;
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class CustomerEventObject
    {
        public Nullable<System.DateTime> CheckinDate { get; set; }
        public Nullable<System.DateTime> CheckOutDate { get; set; }
        public Nullable<int> RecId { get; set; }
        public Nullable<bool> SrcIsCame { get; set; }
        public Nullable<bool> TrgIsCame { get; set; }
        public System.String Voucher { get; set; }
        public System.String HotelName { get; set; }
        public System.String Name { get; set; }
        public System.String OperatorName { get; set; }
        public System.String PassSerialNo { get; set; }
        public System.String PassNo { get; set; }
        public Nullable<System.DateTime> BirthDate { get; set; }
        /// <summary>
        /// Age is a nullable byte, so it holds only 0 to 255; assigning a wider integer needs an
        /// explicit cast.
        /// </summary>
        public Nullable<byte> Age { get; set; }
        public System.String ArrFlightCode { get; set; }
        public System.String ArrAirportName { get; set; }
        public System.String ArrFromTo { get; set; }
        public Nullable<System.DateTime> SrcTransferDate { get; set; }
        public Nullable<System.DateTime> TrgTransferDate { get; set; }
        public System.String ArrTransferType { get; set; }
        public System.String DepTransferType { get; set; }
        public System.String DepFlightCode { get; set; }
        public System.String DepAirportName { get; set; }
        public System.String DepFromTo { get; set; }
        public Nullable<System.DateTime> ArrFlightTime { get; set; }
        public Nullable<System.DateTime> ArrPickUpTime { get; set; }
        public System.String ArrDutyCode { get; set; }
        public System.String ArrOperationCode { get; set; }
        public System.String ArrGroupCode { get; set; }
        public Nullable<System.DateTime> ArrMeetingTime { get; set; }
        public System.String ArrDriverName { get; set; }
        public System.String ArrMeetingPlace { get; set; }
        public System.String ArrGuideName { get; set; }
        public System.String ArrPlate { get; set; }
        public System.String DepDriverName { get; set; }
        public System.String DepMeetingPlace { get; set; }
        public System.String DepGuideName { get; set; }
        public System.String DepPlate { get; set; }
        /// <summary>
        /// The departure flight and pick-up times are spelled DeppFlightTime and DeppPickUpTime,
        /// not after the pattern of ArrFlightTime and ArrPickUpTime, so any mapping by property
        /// name must use these exact names.
        /// </summary>
        public Nullable<System.DateTime> DeppFlightTime { get; set; }
        public Nullable<System.DateTime> DeppPickUpTime { get; set; }
        public System.String DepDutyCode { get; set; }
        public System.String DepOperationCode { get; set; }
        public System.String DepGroupCode { get; set; }
        public Nullable<System.DateTime> DepMeetingTime { get; set; }
        /// <summary>
        /// DepTransfer is a nullable byte rather than a bool, so it can carry any of 256 values
        /// besides null.
        /// </summary>
        public Nullable<byte> DepTransfer { get; set; }

    }

}
