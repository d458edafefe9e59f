/*
 * Holds one customer row of a reservation as settable properties with no logic. The row covers
 * identity and passport fields, stay dates, buy and sale amounts with their currency ids, and
 * arrival and departure flight, hotel and transfer details. Nullable members keep a missing value
 * as null instead of defaulting it to zero. The four currency ids and the two lock flags are
 * non-nullable, so they read as 0 or false when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Renlator.Agency.Data
{
    public class CustomerInfo
    {
        public int RecId { get; set; }
        public string Voucher { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string TcNo { get; set; }
        /// <summary>
        /// Country is a nullable int, so an absent country stays null rather than reading as id 0.
        /// </summary>
        public Nullable<int> Country { get; set; }
        /// <summary>
        /// These four currency ids cannot be null; a row that never sets them carries 0 for each.
        /// </summary>
        public int BuyCurrencyId { get; set; }
        public int SaleCurrencyId { get; set; }
        public int ArrivalCurrencyId  { get; set; }
        public int DepartureCurrencyId { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        /// <summary>
        /// Age and CalcAge are both nullable bytes, so each holds 0 to 255 or null, and nothing
        /// here keeps the two equal.
        /// </summary>
        public Nullable<byte> Age { get; set; }
        public Nullable<byte> CalcAge { get; set; }
        public Nullable<System.DateTime> BirthDate { get; set; }
        public Nullable<System.DateTime> CheckinDate { get; set; }
        public Nullable<System.DateTime> CheckOutDate { get; set; }
        public Nullable<double> BuyAmount { get; set; }
        public Nullable<double> SaleAmount { get; set; }
        public Nullable<double> ArrTransferPrice { get; set; }
        public Nullable<double> DepTransferPrice { get; set; }
        public Nullable<double> BuyPacketExt { get; set; }
        public Nullable<double> SalePacketExt { get; set; }
        public string ArrivalFlight { get; set; }
        public string DepartureFlight { get; set; }
        public string ArrivalTransferType { get; set; }
        public string DepartureTransferType { get; set; }
        public Nullable<System.DateTime> ArrivalTransferDate { get; set; }
        public Nullable<System.DateTime> DepartureTransferDate { get; set; }
        public Nullable<int> ReservationDetailId { get; set; }
        public Nullable<int> ArrivalFlightId { get; set; }
        public Nullable<int> DepartureFlightId { get; set; }
        public Nullable<int> ArrivalHotelId { get; set; }
        public Nullable<int> DepartureHotelId { get; set; }
        public string ArrivalHotel { get; set; }
        public string DepartureHotel { get; set; }
        /// <summary>
        /// These transfer markers are nullable bytes, not bools, so callers test numeric values and
        /// must allow for null.
        /// </summary>
        public Nullable<byte> IsArrivalTransfer { get; set; }
        public Nullable<byte> IsDepartureTransfer { get; set; }
        public Nullable<int> ArrivalTransferTypeId { get; set; }
        public Nullable<int> DepartureTransferTypeId { get; set; }
        /// <summary>
        /// IsOnlyTransfer is a nullable int, unlike the byte-typed transfer markers above.
        /// </summary>
        public Nullable<int> IsOnlyTransfer { get; set; }

        public Nullable<int> OperatorId { get; set; }
        public Nullable<int> HotelID { get; set; }
        public Nullable<System.DateTime> RecordDate { get; set; }
        public Nullable<byte> ReservationType { get; set; }
        public Nullable<int> Authority { get; set; }
        public Nullable<int> ReservationId { get; set; }
        /// <summary>
        /// BuyLock and SaleLock are plain bools here, whereas ReservationDetailInfo stores its
        /// locks as nullable ints, so copying between the two needs an explicit conversion.
        /// </summary>
        public bool BuyLock { get; set; }
        public bool SaleLock { get; set; }
        /// <summary>
        /// Each flight price pairs with the currency id of the same prefix, Arr or Dep, and both
        /// sides may be null independently.
        /// </summary>
        public Nullable<double> ArrFlightPrice { get; set; }
        public Nullable<double> DepFlightPrice { get; set; }
        public Nullable<int> ArrFlightCurrId { get; set; }
        public Nullable<int> DepFlightCurrId { get; set; }
    }
}
