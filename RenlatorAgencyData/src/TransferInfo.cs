/*
 * Declares four mutable data classes with no logic. TransferInfo is the wide one: it holds flight,
 * hotel, region, vehicle, driver and guide data, plus Adult, Child, Baby and Tpax counts, a
 * TransferCustomers list and a State. TransferOperationInfo, Transfer and TourRegionLock hold only
 * a few ids. All consistency between counts, ids and names is left to callers.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class TransferInfo
    {
        public string FromCode { get; set; }

        public string ToRegionCode { get; set; }
        public string DutyCodeRow { get; set; }
        public int? FlightId { get; set; }
        public int? InfoGuideId { get; set; }
        public int? RoutePlaningId { get; set; }
        public int? VehicleId { get; set; }
        public int? VehicleCompanyId { get; set; }
        public int? CostCurrencyId { get; set; }
        /// <summary>
        /// Cost and the three transfer amounts are double?. They sit beside CostCurrencyId and the
        /// string currency fields, but the class ties no amount to its currency.
        /// </summary>
        public double? Cost { get; set; }
        public double? Transfer { get; set; }
        public double? ArrTransfer { get; set; }
        public double? DeppTransfer { get; set; }
        public string TransferCurr { get; set; }
        public string ArrTransferCurr { get; set; }
        public string DeppTransferCurr { get; set; }

        /// <summary>
        /// OnlyGelis and OnlyVaris are strings while OnlyTansfer is a byte?, so code that combines
        /// them must handle text and nullable values separately.
        /// </summary>
        public string OnlyGelis { get; set; }
        public string OnlyVaris { get; set; }
        public int? FromHotelId { get; set; }

        public byte? OnlyTansfer { get; set; }
        public string Remark { get; set; }
        public string TransferRemark { get; set; }
        public string RoundType { get; set; }
        public string GD { get; set; }
        public int? LineNummer { get; set; }
        public int? ArrivalNummer { get; set; }
        public string Color { get; set; }
        public string DutyCode { get; set; }
        public int OperatorId { get; set; }
        public int RecId { get; set; }
        public DateTime? TransferDate { get; set; }
        public DateTime? PickUpTime { get; set; }
        public DateTime? FlightTime { get; set; }
        public int? FromId { get; set; }
        public int? Region { get; set; }
        public int? SubRegionId { get; set; }
        public string RegionName { get; set; }
        public string ServiceTypeName { get; set; }
        public string HotelName { get; set; }
        public string OperatorName { get; set; }
        public string SubRegionName { get; set; }
        public string CostCurrencyName { get; set; }
        public string VehicleCompanyName { get; set; }
        public int? ToId { get; set; }
        public string AirPortName { get; set; }
        public int? HotelId { get; set; }
        public string FlightCode { get; set; }
        /// <summary>
        /// Adult, Child, Baby and Tpax are non-nullable ints. Nothing computes Tpax from the other
        /// three, so callers must keep it consistent. The VAdult, VChild and VBaby counts below are
        /// nullable.
        /// </summary>
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int Tpax { get; set; }
        public int? TourVehicleId { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until assigned. The lists in
        /// TransferPriceInfo differ, because its constructor creates them.
        /// </summary>
        public List<TransferCustomers> CustomerDetail { get; set; }


        public State State { get; set; }

        public int? VAdult { get; set; }
        public string OperationCode { get; set; }
        public string Mark { get; set; }
        public string Model { get; set; }
        public string Plate { get; set; }
        public int? Capacity { get; set; }
        public int? ServiceType { get; set; }
        public byte? TransferType { get; set; }
        public int? VBaby { get; set; }
        public int? VChild { get; set; }
        public string GroupCode { get; set; }
        public string MeetingTime { get; set; }
        public string VehicleRemark { get; set; }
        public DateTime? RecordDate { get; set; }
        public string RecordUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string TrGuideCode { get; set; }
        public string TrGuideName { get; set; }

        public string MeetingPlaceCode { get; set; }
        public string MpRemark { get; set; }
        public string RouteCode { get; set; }
        public string RouteRemark { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public string DriverCode2 { get; set; }
        public string DriverName2 { get; set; }

        public string FromName { get; set; }
        public string ToName { get; set; }
        public string FlightCompany { get; set; }
        public bool? TourVehicleLock { get; set; }
        public int? HasRemark { get; set; }


        public int? FromAirport { get; set; }
        public int? ToAirport { get; set; }
        public string ETDSCode { get; set; }

        public string Seat { get; set; }

        public DateTime? FlightDate { get; set; }

        public int? ExtraService { get; set; }
        public DateTime? LandingTime { get; set; }

        /// <summary>
        /// SecondVehicleId and OldSecondVehicleId sit beside the isUpdateSecondVehicleId flag, but
        /// nothing here compares them or sets the flag. That logic belongs to callers.
        /// </summary>
        public int? SecondVehicleId { get; set; }
        public int? OldSecondVehicleId { get; set; }

        /// <summary>
        /// A non-nullable bool that defaults to false.
        /// </summary>
        public bool isUpdateSecondVehicleId { get; set; }


        public int? VehicleType { get; set; }


    }
    /// <summary>
    /// Holds three non-nullable ints, so any unset member reads 0.
    /// </summary>
    public class TransferOperationInfo
    {
        public int RecId { get; set; }
        public int OperatorId { get; set; }
        public int HotelId { get; set; }

    }
    /// <summary>
    /// Holds departure and arrival type ids as ints alongside a TransferType value. Nothing keeps
    /// the ids and that value consistent.
    /// </summary>
    public class Transfer
    {
        public int DepartureTransferTypeId { get; set; }
        public int ArrivalTransferTypeId { get; set; }
        public TransferType TransferType { get; set; }
        public int Id { get; set; }

    }
    /// <summary>
    /// Lock is stored as an int, not a bool, so callers decide what each value means. Every member
    /// reads 0 until set.
    /// </summary>
    public class TourRegionLock
    {
        public int TourDateId { get; set; }
        public int TransRegionId { get; set; }
        public int Lock { get; set; }
        public int RecI { get; set; }
    }
}
