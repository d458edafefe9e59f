/*
 * Holds one passenger line in a supplier transfer list. It has the guest's name, age, sex, contact
 * and passport data, and the transfer's date, type, flight, airport, hotel and region. It also has
 * vehicle, guide and info-guide details, grouping codes and attendance flags. FullName is the only
 * computed member; everything else is a plain property.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SupplierTransferItem
    {
        /// <summary>
        /// FullName joins Titler, FirstName and LastName with single spaces on each read. A null
        /// part becomes an empty string, so Titler null, FirstName "X", LastName "Y" gives " X Y"
        /// with a leading space.
        /// </summary>
        public string FullName => $"{Titler} {FirstName} {LastName}";
        public string Operator { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// RecId is a string here, while Id and VehicleId are ints.
        /// </summary>
        public string RecId { get; set; }
        /// <summary>
        /// PickUpTime and InfoTime are strings, unlike FlightTime and FlightDate, which are
        /// nullable DateTimes.
        /// </summary>
        public string PickUpTime { get; set; }
        public int Id { get; set; }
        public DateTime TransferDate { get; set; }
        public string TransferType { get; set; }
        public string FlightCode { get; set; }
        public string Airport { get; set; }
        public string HotelName { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public string Voucher { get; set; }
        public string Vehicle { get; set; }
        public string Guide { get; set; }
        public string TransferRegion { get; set; }
        /// <summary>
        /// NoShow and IsCame are plain bools that default to false, while ParkCheck and TVNoShow
        /// are nullable and can be left unset.
        /// </summary>
        public bool NoShow { get; set; }
        public string OperationCode { get; set; }
        public string DutyCode { get; set; }
        public string TabelaNo { get; set; }
        public string GroupCode { get; set; }
        public string Description { get; set; }
        public bool IsCame { get; set; }
        public string Comment { get; set; }
        public int Age { get; set; }
        public int VehicleId { get; set; }
        public string GuideName { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime? BirthDate { get; set; }
        public string Sex { get; set; }
        public string PassportNo { get; set; }
        public string Country { get; set; }
        public string Transfer { get; set; }
        public string InfoGuide { get; set; }
        public string InfoTime { get; set; }
        public string InfoGuidePhone { get; set; }
        public string Plate { get; set; }
        public string Note { get; set; }
        public DateTime? FlightTime { get; set; }
        public DateTime? FlightDate { get; set; }
        public string RouteCode { get; set; }
        public bool? ParkCheck { get; set; }
        public bool? TVNoShow { get; set; }
        /// <summary>
        /// HasRemark is an int rather than a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int HasRemark { get; set; }
    }
}
