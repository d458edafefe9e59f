/*
 * Holds imported transfer bookings in two shapes. The first is a nested tree: a
 * TransferObjectModel owns TransferCustomerModel entries, and each of those owns TransferModel
 * legs with From and To JourneyObject ends. The second is a flat OnlyTransferTemp row per person,
 * with separate Arrival and Departure blocks and a Source link back to a tree object. Every type
 * here that holds a list or nested object creates it in its constructor, so a new instance can be
 * filled through Add calls and member access without null checks. The public setters can still
 * replace those members with null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class OnlyTransferTemp
    {
        /// <summary>
        /// Both directions use the OnlyTransferArrivalTemp type, so departure data goes through the
        /// same fields as arrival data, LandingTime and TransferType included.
        /// </summary>
        public OnlyTransferTemp()
        {
            Arrival = new OnlyTransferArrivalTemp();
            Departure = new OnlyTransferArrivalTemp();
        }
        public bool IsIntegrated { get; set; }
        public string Operator { get; set; }
        public string Voucher { get; set; }
        public string Title { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// Age is a plain int here, while TransferCustomerModel.Age is byte?, so copying across
        /// needs .Value or a fallback such as ?? 0.
        /// </summary>
        public int Age { get; set; }
        public string PassNo { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Description { get; set; }
        public OnlyTransferArrivalTemp Arrival { get; set; }
        public OnlyTransferArrivalTemp Departure { get; set; }
        public TransferObjectModel Source { get; set; }
        public int GroupId { get; set; }
        /// <summary>
        /// ExtraServices is a single string on this type, whereas the Arrival and Departure blocks
        /// and TransferModel keep a list of TransferExtraService entries.
        /// </summary>
        public string ExtraServices { get; set; }
        /// <summary>
        /// IsCancel is bool? here, so it has an unset third state that the bool IsCancel on the
        /// tree types lacks.
        /// </summary>
        public bool? IsCancel { get; set; }
    }

    public class OnlyTransferArrivalTemp
    {
        public OnlyTransferArrivalTemp()
        {
            ExtraServices = new List<TransferExtraService>();
        }
        public DateTime TransferDate { get; set; }
        public DateTime DepartureTime { get; set; }
        public DateTime LandingTime { get; set; }
        public string TransferType { get; set; }
        public string FromName { get; set; }
        public string FromType { get; set; }
        public string ToName { get; set; }
        public string ToType { get; set; }
        public bool HasTransfer { get; set; }
        public bool HasFreeTransfer { get; set; }
        public string HotelRegion { get; set; }
        public string AirportRegion { get; set; }
        public List<TransferExtraService> ExtraServices { get; set; }
    }

    public class TransferObjectModel
    {
        /// <summary>
        /// Customers starts empty, so a loop over the customers of a new object runs zero times
        /// instead of throwing.
        /// </summary>
        public TransferObjectModel()
        {
            Customers = new List<TransferCustomerModel>();
        }
        public int Id { get; set; }
        public string Operator { get; set; }
        public string Voucher { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Description { get; set; }
        public DateTime SaleDate { get; set; }
        public bool IsCancel { get; set; }
        public List<TransferCustomerModel> Customers { get; set; }
    }

    public class TransferCustomerModel
    {
        public TransferCustomerModel()
        {
            Transfers = new List<TransferModel>();
        }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// A byte? age holds 0 to 255, or null when no age is given, and it is stored apart from
        /// BirthDate.
        /// </summary>
        public byte? Age { get; set; }
        public string PassNo { get; set; }
        public string SerialNo { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Title { get; set; }
        public string SourceId { get; set; }
        public int Id { get; set; }
        public bool IsCancel { get; set; }
        public string Country { get; set; }
        public List<TransferModel> Transfers { get; set; }
        public string ArrivalSeat { get; set; }
        public string DepartureSeat { get; set; }
    }

    public class TransferTypeModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class JourneyObject
    {
        public string Name { get; set; }
        public JourneyType Type { get; set; }
    }

    public class TransferExtraService
    {
        public string Name { get; set; }
    }

    public class TransferModel
    {
        /// <summary>
        /// From and To already exist after construction, so setting From.Name or To.Type needs no
        /// allocation first.
        /// </summary>
        public TransferModel()
        {
            ExtraServices = new List<TransferExtraService>();
            From = new JourneyObject();
            To = new JourneyObject();
        }
        public DirectionType DirectionType { get; set; }
        public string TransferType { get; set; }
        public DateTime DepartureTime { get; set; }
        public DateTime LandingTime { get; set; }
        public JourneyObject From { get; set; }
        public JourneyObject To { get; set; }
        public DateTime TransferDate { get; set; }
        public List<TransferExtraService> ExtraServices { get; set; }
        public bool HasTransfer { get; set; }
        public bool HasFreeTransfer { get; set; }
        public string SourceId { get; set; }
        public bool IsCancel { get; set; }
        public string FlightFrom { get; set; }
        public string FlightTo { get; set; }
    }
}
