/*
 * Declares three flat row types for reporting, none with behaviour. ReportInfo describes a stored
 * report file with its hash, category, and record and update users and dates.
 * ReportExcursionProgram and ReportDailyTour each hold one row of tour output with passenger
 * counts, vehicle, guide and meeting details. Property names mix lower and upper camel case and
 * must be used exactly as declared.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ReportInfo
    {
        public int recId { get; set; }
        public string fileName { get; set; }
        /// <summary>
        /// The hash is kept as a string, and nothing here computes or checks it against fileName.
        /// </summary>
        public string hash { get; set; }
        public Nullable<System.DateTime> updateDate { get; set; }
        /// <summary>
        /// The deleted marker is a nullable byte rather than a bool, so a row can be null, 0 or any
        /// other byte value.
        /// </summary>
        public Nullable<byte> deleted { get; set; }
        public string categoryName { get; set; }
        public Nullable<int> reportCategory { get; set; }
        public Nullable<System.DateTime> recordDate { get; set; }
        public string recordUser { get; set; }
        public string updateUser { get; set; }
    }

    public class ReportExcursionProgram
    {
        public int SIRA { get; set; }
        /// <summary>
        /// Tarih cannot be null, while Saat and Cost may be.
        /// </summary>
        public System.DateTime Tarih { get; set; }
        public string ISINTURU { get; set; }
        public string Excursion { get; set; }
        public string TourName { get; set; }
        public string RegionName { get; set; }
        public string vehicleType { get; set; }
        public string Guzergah { get; set; }
        public Nullable<System.DateTime> Saat { get; set; }
        public string Meeting { get; set; }
        /// <summary>
        /// Passenger counts are nullable ints; a sum over rows must treat null explicitly.
        /// </summary>
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        public string Coach { get; set; }
        public string GroupCode { get; set; }
        public string Guide { get; set; }
        public string TdGuideName { get; set; }
        public string Note { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        /// <summary>
        /// These three ids are non-nullable and read as 0 when not set.
        /// </summary>
        public int TourDateID { get; set; }
        public int TourVehicleID { get; set; }
        public int GuidID { get; set; }
        public string No { get; set; }
        public string fromTo { get; set; }
        public string TdGuideCode { get; set; }
        /// <summary>
        /// Cost pairs with the currency code string CurencyCode, spelled as declared.
        /// </summary>
        public Nullable<double> Cost { get; set; }
        public string CurencyCode { get; set; }
        public string shops { get; set; }
        public string RegionCode { get; set; }
    }

    public class ReportDailyTour
    {
        public string AracTipi { get; set; }
        public string Guzergah { get; set; }
        public string TdGuideName { get; set; }
        public string TdGuideCode { get; set; }
        /// <summary>
        /// These four ids are non-nullable ints, unlike the nullable TourDate below.
        /// </summary>
        public int TourDateId { get; set; }
        public int TourId { get; set; }
        public int RegionId { get; set; }
        public int TvRecId { get; set; }
        public Nullable<System.DateTime> TourDate { get; set; }
        public string TourName { get; set; }
        public string Plate { get; set; }
        public string RegionCode { get; set; }
        public string OperationCode { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        public Nullable<System.DateTime> MeetingTime { get; set; }
        public string TourVehRemark { get; set; }
        public string MeetingPlace { get; set; }
        /// <summary>
        /// TAdult, TChild and TBaby sit beside Adult, Child and Baby, and no code here relates the
        /// two sets.
        /// </summary>
        public Nullable<int> TAdult { get; set; }
        public Nullable<int> TChild { get; set; }
        public Nullable<int> TBaby { get; set; }

        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string TourRemark { get; set; }
        public string Suppliers { get; set; }
        public string Shops { get; set; }
        public string GroupCode { get; set; }
        public string FromTo { get; set; }
        public string DriverPhone { get; set; }
    }
}
