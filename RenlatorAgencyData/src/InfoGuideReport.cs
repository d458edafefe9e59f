/*
 * Shapes for a guide info report. A request carries ranges for info time and check-in dates, plus
 * hotel, guide, chief guide, region and grouping filters. Each InfoGuideReport groups customer
 * rows under a code and name, with adult, child and baby counts. Each customer row gives its
 * hotel, guide, voucher and operator, with stay dates, an info time and a remark.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class InfoGuideReport
    {
        public InfoGuideReport()
        {
            // Customers starts empty, so a group can be filled by adding rows with no null check.
            Customers = new List<InfoGuideReportCustomer>();
        }
        
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public List<InfoGuideReportCustomer> Customers { get; set; }
    }

    public class InfoGuideReportCustomer
    {        
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }        
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string Voucher { get; set; }
        public string OperatorName { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckOutDate { get; set; }
        public DateTime InfoTime { get; set; }
        public string InfoRemark { get; set; }
        public int HotelId { get; set; }
        public int GuideId { get; set; }
    }

    public class InfoGuideReportRequest
    {
        public InfoGuideReportRequest()
        {
            // Regions starts as an empty list rather than null, so callers can add region ids or
            // read Count directly.
            Regions = new List<int>();
        }

        public int HotelId { get; set; }
        public int GuideId { get; set; }
        public int ChiefGuideId { get; set; }
        public string GroupBy { get; set; }
        /// <summary>
        /// The four date bounds are non-nullable DateTime, so a bound that is never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime InfoDateBegin { get; set; }
        public DateTime InfoDateEnd { get; set; }
        public DateTime CinDateBegin { get; set; }
        public DateTime CinDateEnd { get; set; }
        public int SubRegionId { get; set; }
        public int InfoGuideId { get; set; }
        public List<int> Regions { get; set; }
    }
}
