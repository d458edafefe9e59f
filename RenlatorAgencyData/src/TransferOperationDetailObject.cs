/*
 * Holds one guest's transfer operation detail. It carries reservation keys, two sides with their
 * own dates, hotels, flights, regions and transfer types, and operation data for each leg. One leg
 * uses unprefixed fields such as DutyCode, GuideId and PickUpTime, and the other repeats them with
 * a Dep prefix. Every id and date is nullable, and the two transfer prices are the only plain
 * doubles, which read 0 when unset.
 */
using Renlator.Agency.Framework;
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class TransferOperationDetailObject
    {
        public TransferOperationDetailObject() { }
        public System.Nullable<int> RecId { get; set; }
        public System.Nullable<int> HotelId { get; set; }
        public System.String Voucher { get; set; }
        public System.String Titler { get; set; }
        public System.String FirstName { get; set; }
        public System.String LastName { get; set; }
        public System.Nullable<int> ReservationId { get; set; }
        public System.Nullable<int> ReservationDetailId { get; set; }
        /// <summary>
        /// Src and Trg prefixes pair two sides. Each has a transfer date, hotel, flight id, region,
        /// transfer type and no-show value, plus a flight date further down.
        /// </summary>
        public System.Nullable<System.DateTime> SrcTransferDate { get; set; }
        public System.Nullable<System.DateTime> TrgTransferDate { get; set; }
        public System.Nullable<int> SrcHotelId { get; set; }
        public System.Nullable<int> SrcFlightId { get; set; }
        public System.Nullable<int> TrgHotelId { get; set; }
        /// <summary>
        /// TrgNoShow is a nullable bool while SrcNoShow is a nullable byte, so code copying one
        /// into the other must convert explicitly.
        /// </summary>
        public System.Nullable<bool> TrgNoShow { get; set; }
        public System.Nullable<int> TrgRegionId { get; set; }
        public System.Nullable<byte> SrcNoShow { get; set; }
        public System.Nullable<int> SrcRegionId { get; set; }
        public System.Nullable<int> SrcTransferType { get; set; }
        public System.Nullable<int> TrgTransferType { get; set; }
        public System.String DutyCode { get; set; }
        public System.String OperationCode { get; set; }
        public System.String GroupCode { get; set; }
        public System.Nullable<int> GuideId { get; set; }
        public System.Nullable<int> TourGuideId { get; set; }
        /// <summary>
        /// FlightTime and PickUpTime are nullable DateTime values for the unprefixed leg;
        /// DepFlightTime and DepPickUpTime hold the same for the Dep leg.
        /// </summary>
        public System.Nullable<System.DateTime> FlightTime { get; set; }
        public System.Nullable<int> OperatorId { get; set; }
        public System.Nullable<System.DateTime> PickUpTime { get; set; }
        public System.Nullable<int> VehicleType { get; set; }
        public System.String TvRemark { get; set; }
        public System.String TpRemark { get; set; }
        public System.String TransferRemark { get; set; }
        /// <summary>
        /// TransferArrId and TransferDepId are separate keys, so the two legs can point at
        /// different transfer records, or one of them can be null.
        /// </summary>
        public System.Nullable<int> TransferArrId { get; set; }
        public System.Nullable<int> TourVehicleId { get; set; }
        public System.String Color { get; set; }
        public System.Nullable<int> TrgFlightId { get; set; }
        public System.String DepDutyCode { get; set; }
        public System.String DepOperationCode { get; set; }
        public System.String DepGroupCode { get; set; }
        public System.Nullable<int> DepGuideId { get; set; }
        public System.Nullable<int> DepTourGuideId { get; set; }
        public System.Nullable<System.DateTime> DepFlightTime { get; set; }
        public System.Nullable<int> DepOperatorId { get; set; }
        public System.Nullable<System.DateTime> DepPickUpTime { get; set; }
        public System.Nullable<int> DepVehicleType { get; set; }
        public System.String DepTvRemark { get; set; }
        public System.String DepTpRemark { get; set; }
        public System.String DepTransferRemark { get; set; }
        public System.Nullable<int> TransferDepId { get; set; }
        public System.Nullable<int> DepTourVehicleId { get; set; }
        public System.String DepColor { get; set; }
        /// <summary>
        /// Both prices are non-nullable, so an unpriced transfer reads 0 and looks the same as a
        /// free one.
        /// </summary>
        public double BuyTransferPrice { get; set; }
        public double SaleTransferPrice { get; set; }
        public System.Nullable<System.DateTime> SrcFlightDate { get; set; }
        public System.Nullable<System.DateTime> TrgFlightDate { get; set; }
        public System.String TransferRegion { get; set; }
        public System.String MainRegion { get; set; }
        /// <summary>
        /// Airport from and to ids exist for each leg, here with Arr and Dep prefixes rather than
        /// Src and Trg.
        /// </summary>
        public System.Nullable<int> ArrAirFromId { get; set; }
        public System.Nullable<int> ArrAirToId { get; set; }
        public System.Nullable<int> DepAirFromId { get; set; }
        public System.Nullable<int> DepAirToId { get; set; }

    }
}
