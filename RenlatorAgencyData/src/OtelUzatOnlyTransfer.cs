/*
 * Holds the values for finding and changing transfer-only bookings. OnlyTransferChangeRequest
 * pairs search filters (arrival and departure date ranges, operator, voucher, guest name) with
 * From and To flight, hotel and region ids for each direction. OnlyTransferUpdateRequest carries
 * the same twelve route ids plus record ids, a lock flag, transfer types, dates and extras for one
 * change. OnlyTransferChangeCustomer is one listed row, and it shares the RecId and OnlyTransferId
 * names with the update request.
 */
using System;

namespace Renlator.Agency.Data
{
    public class OnlyTransferChangeRequest
    {
        public DateTime ArrivalBegin { get; set; }
        public DateTime ArrivalEnd { get; set; }
        public DateTime DepartureBegin { get; set; }
        public DateTime DepartureEnd { get; set; }
        public int OperatorId { get; set; }
        public string Voucher { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Each direction has a From and a To triple of flight, hotel and region ids, giving four
        /// triples, and ints left unset read as 0.
        /// </summary>
        public int ArrFromFlightId { get; set; }
        public int ArrFromHotelId { get; set; }
        public int ArrFromRegionId { get; set; }
        public int DepFromFlightId { get; set; }
        public int DepFromHotelId { get; set; }
        public int DepFromRegionId { get; set; }
        public int ArrToFlightId { get; set; }
        public int ArrToHotelId { get; set; }
        public int ArrToRegionId { get; set; }
        public int DepToFlightId { get; set; }
        public int DepToHotelId { get; set; }
        public int DepToRegionId { get; set; }
        public int ArrServiceTypeId { get; set; }
        public int DepServiceTypeId { get; set; }
        /// <summary>
        /// SubTransfer is a bool here but an int on OnlyTransferChangeCustomer, so moving it
        /// between them needs an explicit conversion.
        /// </summary>
        public bool SubTransfer { get; set; }
    }
    public class OnlyTransferUpdateRequest
    {
        public int ArrFromFlightId { get; set; }
        public int ArrFromHotelId { get; set; }
        public int ArrFromRegionId { get; set; }
        public int DepFromFlightId { get; set; }
        public int DepFromHotelId { get; set; }
        public int DepFromRegionId { get; set; }
        public int ArrToFlightId { get; set; }
        public int ArrToHotelId { get; set; }
        public int ArrToRegionId { get; set; }
        public int DepToFlightId { get; set; }
        public int DepToHotelId { get; set; }
        public int DepToRegionId { get; set; }
        public int OnlyTransferId { get; set; }
        public int RecId { get; set; }
        public bool Lock { get; set; }
        public int ArrTrType { get; set; }
        public int DepTrType { get; set; }
        /// <summary>
        /// ArrDate and DepDate are not nullable, so an unset one holds DateTime.MinValue rather
        /// than no value.
        /// </summary>
        public DateTime ArrDate { get; set; }
        public DateTime DepDate { get; set; }
        public int ArrExtra { get; set; }
        public int DepExtra { get; set; }
    }

    public class OnlyTransferChangeCustomer
    {
        public int RecId { get; set; }
        public int OnlyTransferId { get; set; }
        public string Voucher { get; set; }
        public string OperatorName { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public byte? Age { get; set; }
        /// <summary>
        /// The transfer flags on this row are bytes, unlike the bool flags on the request classes.
        /// </summary>
        public byte ArrTransfer { get; set; }
        public byte ArrFreeTransfer { get; set; }
        public DateTime ArrTransferDate { get; set; }
        public string ArrServiceType { get; set; }
        public string ArrFrom { get; set; }
        public string ArrTo { get; set; }
        public byte DepTransfer { get; set; }
        public byte DepFreeTransfer { get; set; }
        public DateTime DepTransferDate { get; set; }
        public string DepServiceType { get; set; }
        public string DepFrom { get; set; }
        public string DepTo { get; set; }
        public string Remark { get; set; }
        public string ArrRemark { get; set; }
        public string DepRemark { get; set; }
        public int ArrVehicle { get; set; }
        public int DepVehicle { get; set; }
        public string ErrorRemark { get; set; }
        public int SubTransfer { get; set; }
    }
}
