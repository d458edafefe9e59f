/*
 * One vehicle assignment for a tour or transfer, covering vehicle, drivers, guide, meeting point,
 * flight details and cost. Links to other records are nullable ints, so any of them may be
 * unassigned. Head counts and dates are value types that fall back to 0 and DateTime.MinValue.
 */
using System;

namespace Renlator.Agency.Data
{
   public class FenriroTourVehicle
    {
        public int RecId { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; is the same type as int?; null means no vehicle is set.
        /// </summary>
        public Nullable<int> VehicleId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public Nullable<int> DriverId { get; set; }
        public Nullable<int> Driver2Id { get; set; }
        public Nullable<int> GuideId { get; set; }
        public Nullable<int> MeetingPlaceId { get; set; }
        /// <summary>
        /// MeetingTime and TransferDate are not nullable, so the only way to express unset is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime MeetingTime { get; set; }
        public string GroupCode { get; set; }
        public string OperationCode { get; set; }
        public string Remark { get; set; }
        public Nullable<int> VehicleType { get; set; }
        public Nullable<int> RouteId { get; set; }
        public DateTime TransferDate { get; set; }
        public string Color { get; set; }
        public string FlightCode { get; set; }
        public string Airport { get; set; }
        public string FirstHotel { get; set; }
        public string FirstRegion { get; set; }
        public string TransferRemark { get; set; }
        public string FlightFrom { get; set; }
        public string FlightTo { get; set; }
        /// <summary>
        /// Flight time is kept as text rather than DateTime, so this class does no parsing or
        /// validation of it.
        /// </summary>
        public string FlightTime { get; set; }
        public bool OutOfCapacity { get; set; }
        public string MainRegion { get; set; }
        public string Region { get; set; }
        public string Direction { get; set; }
        public Nullable<int> MainRecId { get; set; }
        /// <summary>
        /// Cost and its currency id are separate nullable fields; nothing ties them together, so
        /// one may be set without the other.
        /// </summary>
        public Nullable<double> Cost { get; set; }
        public Nullable<int> CostCurrencyId { get; set; }
        public string DutyCode { get; set; }
        /// <summary>
        /// Lower-case name as it stands; plain flag that defaults to false.
        /// </summary>
        public bool isChanged { get; set; }
        public Nullable<int> BreakPoint { get; set; }
        public string Plate { get; set; }
        public string TabelaNo { get; set; }
        public bool NoShow { get; set; }
        public string LastHotel { get; set; }
        public string TransferType { get; set; }

    }
}
