/*
 * Groups info report customers by info time and hotel. Customers starts empty, and Total, like
 * Adult, Child and Baby, holds whatever the caller sets. An unset InfoTime reads as
 * DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Renlator.Agency.Framework;
namespace Renlator.Agency.Data
{
    public class InfoTimeObject
    {
        public InfoTimeObject()
        {
            Customers = new List<InfoReportObject>();
        }

        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int Total { get; set; }
        public List<InfoReportObject> Customers { get; set; }
        public DateTime InfoTime { get; set; }
        public string HotelName { get; set; }
    }
}
