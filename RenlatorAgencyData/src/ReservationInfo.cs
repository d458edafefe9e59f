/*
 * Declares three reservation records: a general reservation with guest counts and buy and sale
 * amounts for hotel, flight and transfer, a golf booking detail, and a transfer-only booking. Each
 * class keeps its own copy of the shared bookkeeping fields for operator, voucher, Code1 to Code3,
 * remark, and record and update user and date. Most values are nullable, so unset columns stay
 * null.
 */
using System;


namespace Renlator.Agency.Data
{
    /// <summary>
    /// Guest counts are plain ints, so they read 0 when absent, while the money and currency fields
    /// are nullable.
    /// </summary>
    public class ReservationInfo
    {
        public int? CompanyId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? RecordDate { get; set; }
        public string RecordUser { get; set; }
        public int? Authority { get; set; }
        public string Code3 { get; set; }
        public string Code2 { get; set; }
        public string Code1 { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? BeginDate { get; set; }
        public string Voucher { get; set; }
        public int? OperatorId { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// Pax is computed on each read from the three counts and has no setter: for example 2
        /// adults, 1 child and 1 baby give 4.
        /// </summary>
        public int Pax { get { return Adult + Child + Baby; } }

        public double? ComissionPrice { get; set; }
        public double? PackagePrice { get; set; }
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Each hotel, flight and transfer buy or sale amount has its own currency id field, so the
        /// amounts can be in different currencies.
        /// </summary>
        public double? HotelSale { get; set; }
        public double? FlightBuy { get; set; }
        public double? FlightSale { get; set; }
        public double? TransferBuy { get; set; }
        public double? TransferSale { get; set; }
        public double? HotelBuy { get; set; }
        public int? HotelId { get; set; }
        public int? HotelSaleCurrencyId { get; set; }
        public int? HotelBuyCurrencyId { get; set; }
        public int? FlightBuyCurrencyId { get; set; }
        public int? FlightSaleCurrencyId { get; set; }
        public int? TransferBuyCurrencyId { get; set; }
        public int? TransferSaleCurrencyId { get; set; }
        public DateTime? SaleDate { get; set; }
    }
    /// <summary>
    /// Keeps the game and request dates apart from their times, in GameDate with GameTime and in
    /// RequestDate with RequestTime.
    /// </summary>
    public class GolfReservationDetailInfo
    {
        public int RecId { get; set; }
        public int? OperatorId { get; set; }
        public DateTime? RecordDate { get; set; }
        public string RecordUser { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string Voucher { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public double? Price { get; set; }
        public int? CourseId { get; set; }
        public int? GameTypeId { get; set; }
        public DateTime? RequestDate { get; set; }
        public DateTime? GameDate { get; set; }
        public int? ReservationId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public DateTime? GameTime { get; set; }
        public DateTime? RequestTime { get; set; }
    }

    /// <summary>
    /// Holds a transfer booking with sale, buy and handling-fee prices, arrival and departure legs,
    /// and change flags.
    /// </summary>
    public class OnlyTransferInfo
    {
        public int RecId { get; set; }
        public int? OperatorId { get; set; }
        public DateTime? RecordDate { get; set; }
        public string RecordUser { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string Voucher { get; set; }
        public int? Authority { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }

        public double? Price { get; set; }
        public double? BuyPrice { get; set; }
        public double? HandingFeePrice { get; set; }

        /// <summary>
        /// Lock and ResLock are separate non-nullable flags, both false unless set.
        /// </summary>
        public bool Lock { get; set; }

        //InOutTransfer
        public string FullName { get; set; }
        public string ArrivalFlight { get; set; }
        public string DepartureFlight { get; set; }
        public int? ArrivalHotelId { get; set; }
        public int? DepartureHotelId { get; set; }
        public int? ArrivalFromId { get; set; }
        public int? DepartureToId { get; set; }
        public int? DepTransferType { get; set; }
        public int? ArrTransferType { get; set; }
        /// <summary>
        /// Deleted is an int, not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int Deleted { get; set; }

        public bool ResLock { get; set; }
        public bool IsChanged { get; set; }
    }
}
