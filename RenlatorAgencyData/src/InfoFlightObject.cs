/*
 * Groups info report customers under one flight with passenger counts. The constructor starts
 * Customers as an empty list. Total is stored separately and is not computed from the counts or
 * the list.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using Renlator.Agency.Framework;

namespace Renlator.Agency.Data
{
    public class InfoFlightObject
    {
        public InfoFlightObject()
        {
            Customers = new List<InfoReportObject>();
        }
        public string FlightCode { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int Total { get; set; }
        public List<InfoReportObject> Customers { get; set; }
        public string FlightTime { get; set; }
        public string FromTo { get; set; }
    }
}
