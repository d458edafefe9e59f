/*
 * Models one tour on one date, with its tickets, supplier charges, guide commissions, vehicle
 * costs and currency totals each in its own list. The constructor creates none of the lists, so
 * each stays null until something assigns it. Ticket, charge and commission rows share TicketId,
 * TourId, RecId, TourDate and SubRegionId, so rows of different kinds can be joined on those keys.
 */
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class MyTour
    {
        public MyTour() { }
        public string TourName { get; set; }
        public string TourCode { get; set; }
        public string RegionName { get; set; }
        public string RegionCode { get; set; }
        /// <summary>
        /// TourDate is a non-nullable DateTime, unlike the nullable dates on the row types, so an
        /// unset tour date reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime TourDate { get; set; }
        public List<TourTicket> TourTicketList { get; set; }
        public List<TourTicketCharge> TourTicketCharge { get; set; }
        public List<TourGuideCommission> TourGuideCommission { get; set; }
        public List<TourTicketVehicleCost> TourTicketVehicleCost { get; set; }
        public List<MyTotals> MyTotals { get; set; }
        public List<MyTotalsByOperator> MyTotalsByOperator { get; set; }
        /// <summary>
        /// The summary figures are plain stored values; nothing in this class sums them from the
        /// lists, so they stay null until set.
        /// </summary>
        public Nullable<double> TotalSales { get; set; }
        public Nullable<double> TotalCost { get; set; }
        public Nullable<double> totalPerSale { get; set; }
        public Nullable<double> totalPerCost { get; set; }
        public Nullable<int> TotalPax { get; set; }
    }
    /// <summary>
    /// One vehicle cost line: the text Tip, a nullable cost and its currency code.
    /// </summary>
    public class TourTicketVehicleCost
    {
        public int RecId { get; set; }
        public System.String Tip { get; set; }
        public System.Nullable<double> Cost { get; set; }
        public System.String CurencyCode { get; set; }
    }
    /// <summary>
    /// A named total in one currency. MyTotalsByOperator below adds the operator, so the same name
    /// and currency can repeat once per operator.
    /// </summary>
    public class MyTotals
    {
        public string Name { get; set; }
        public string Curr { get; set; }
        public System.Nullable<double> Price { get; set; }
    }
    public class MyTotalsByOperator
    {
        public string Operator { get; set; }
        public string Name { get; set; }
        public string Curr { get; set; }
        public System.Nullable<double> Price { get; set; }
    }
    /// <summary>
    /// One sold ticket, with prices, passenger counts and copied names and codes for the tour,
    /// region, guide, CGuide, operator and hotel.
    /// </summary>
    public class TourTicket
    {
        /// <summary>
        /// TicketId is a non-nullable int here, but the charge and commission rows hold it as a
        /// nullable int; lifted equality treats a null there as unequal to any ticket.
        /// </summary>
        public int TicketId { get; set; }
        public Nullable<int> TourId { get; set; }
        public Nullable<int> RecId { get; set; }
        public Nullable<System.DateTime> TourDate { get; set; }
        public Nullable<int> SubRegionId { get; set; }
        public string Customers { get; set; }
        public Nullable<int> TicketNo { get; set; }
        public string CurencyCode { get; set; }
        public Nullable<double> NetPrice { get; set; }
        public Nullable<double> TourPrice { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        public string TourName { get; set; }
        public string TourCode { get; set; }
        public string RegionName { get; set; }
        public string RegionCode { get; set; }
        public string GuideName { get; set; }
        public string GuideCode { get; set; }
        public string CGuideName { get; set; }
        public string CGuideCode { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string HotelName { get; set; }
        public string HotelCode { get; set; }
    }
    /// <summary>
    /// A supplier service charge linked by ticket and tour keys, with its amount, currency,
    /// supplier and service codes and the passenger counts charged.
    /// </summary>
    public class TourTicketCharge
    {
        public Nullable<int> TicketId { get; set; }
        public Nullable<int> TourId { get; set; }
        public Nullable<int> RecId { get; set; }
        public Nullable<System.DateTime> TourDate { get; set; }
        public Nullable<int> SubRegionId { get; set; }
        public string CurencyCode { get; set; }
        public Nullable<double> Amount { get; set; }
        public string SuplierCode { get; set; }
        public string Title1 { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        public string OperatorName { get; set; }
    }
    /// <summary>
    /// A guide commission amount in one currency, linked by the same ticket and tour keys as the
    /// charge rows.
    /// </summary>
    public class TourGuideCommission
    {
        public Nullable<int> TicketId { get; set; }
        public Nullable<int> TourId { get; set; }
        public Nullable<int> RecId { get; set; }
        public Nullable<System.DateTime> TourDate { get; set; }
        public Nullable<int> SubRegionId { get; set; }
        public string CurencyCode { get; set; }
        public Nullable<double> Amount { get; set; }
        public string GuideName { get; set; }
        public string GuideCode { get; set; }
        public string OperatorName { get; set; }
    }
}
