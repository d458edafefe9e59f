/*
 * Holds one operation record with passenger counts, cost and local cost, and driver, guide,
 * vehicle and route ids. It also carries tour keys, outbound and return invoice data, extra cost
 * and fuel invoice data. Ids and counts are mostly nullable, while money, rates, invoice dates and
 * flags are not. A fresh instance therefore reports 0, false or DateTime.MinValue for those rather
 * than an unknown value.
 */
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class OperationControl
    {
        public OperationControl()
        {

        }
        public int RecId { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Baby { get; set; }
        public Nullable<int> Child { get; set; }
        /// <summary>
        /// Cost and LocalAmount are stored independently; nothing here derives one from the other
        /// through a rate.
        /// </summary>
        public double Cost { get; set; }
        public double LocalAmount { get; set; }
        public Nullable<int> CostCurrencyId { get; set; }
        public Nullable<byte> CostType { get; set; }
        public Nullable<int> Driver2Id { get; set; }
        public Nullable<int> DriverId { get; set; }
        public string DutyCode { get; set; }
        public string GroupCode { get; set; }
        public Nullable<int> GuideId { get; set; }
        public Nullable<int> MeetingPlaceId { get; set; }
        public Nullable<System.DateTime> MeetingTime { get; set; }
        public string OperationCode { get; set; }
        public Nullable<int> RouteId { get; set; }
        public Nullable<int> TourGuideId { get; set; }
        public string TransferType { get; set; }
        public Nullable<int> VehicleId { get; set; }
        /// <summary>
        /// VehicleType and VehicleTypeId are both nullable ints and are not linked, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public Nullable<int> VehicleType { get; set; }
        public Nullable<System.DateTime> TourDate { get; set; }
        public Nullable<int> SubRegionId { get; set; }
        public Nullable<int> TourId { get; set; }
        public Nullable<int> Capacity { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string Mark { get; set; }
        public string Model { get; set; }
        public string Plate { get; set; }
        public Nullable<int> VehicleTypeId { get; set; }
        public string TvRemark { get; set; }
        public double TvRate { get; set; }
        public bool TvLock { get; set; }
        /// <summary>
        /// The invoice fields come in pairs. Amount, local amount, currency, date, number, rate and
        /// remark each have a Return counterpart that is set on its own.
        /// </summary>
        public double InvoiceAmount { get; set; }
        public double InvoiceReturnAmount { get; set; }
        public double InvoiceLocalAmount { get; set; }
        public double InvoiceLocalReturnAmount { get; set; }
        public int InvoiceCurr { get; set; }
        /// <summary>
        /// InvoiceDate, InvoiceReturnDate and FuelInvoiceDate are non-nullable, so an absent
        /// invoice shows DateTime.MinValue instead of null.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public double InvoiceRate { get; set; }
        public string InvoiceRemark { get; set; }
        public int InvoiceReturnCurr { get; set; }
        public DateTime InvoiceReturnDate { get; set; }
        public string InvoiceReturnNo { get; set; }
        public string InvoiceReturnRemark { get; set; }
        public double InvoiceReturnRate { get; set; }
        public double ExtraCost { get; set; }
        public double ExtraCostLocal { get; set; }
        public Nullable<int> PayChild { get; set; }
        public string FuelInvoiceNo { get; set; }
        public DateTime FuelInvoiceDate { get; set; }
        public double FuelInvoiceAmount { get; set; }
        public Nullable<int> TvTaskType { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
    }
}
