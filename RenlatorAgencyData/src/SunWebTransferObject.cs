/*
 * Shapes for a transfer record and an error response. SunWebTransferObject holds pickupTime as a
 * string and nests pickupCoordinates, which its constructor creates, so latitude and longitude
 * start at 0 instead of null. SunWebTransferSelectObject carries the same fields but has
 * pickupTime as a DateTime and no coordinates. SunWebResponse holds an errors list whose entries
 * give a title, a detail and meta remarks.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class SunWebTransferObject
    {
        public SunWebTransferObject()
        {
            this.pickupCoordinates = new pickupCoordinates();
        }   

        public int bookingNumber { get; set; }
        public string transferDirection { get; set; }
        public string flightNumber { get; set; }
        public string transferType { get; set; }
        public string pickupTime { get; set; }
        public string pickupLocation { get; set; }
        /// <summary>
        /// Property names are lower-case, so a name-based serializer without a naming policy reads
        /// and writes them in exactly that case.
        /// </summary>
        public pickupCoordinates pickupCoordinates { get; set; }
        public string remarks { get; set; }
    }

    public class SunWebTransferSelectObject
    {
        public int bookingNumber { get; set; }
        public string transferDirection { get; set; }
        public string flightNumber { get; set; }
        public string transferType { get; set; }
        public DateTime pickupTime { get; set; }
        public string pickupLocation { get; set; }
        public string remarks { get; set; }
    }

    public class pickupCoordinates
    {
        public double latitude { get; set; }
        public double longitude { get; set; }
    }
    public class SunWebResponse
    {
        /// <summary>
        /// Null until assigned; check before iterating.
        /// </summary>
        public List<SunWebResponseErrors> errors { get; set; }
    }

    public class SunWebResponseErrors
    {
        public string title { get; set; }
        public string detail { get; set; }
        public SunWebResponseMeta meta { get; set; }
    }

    public class SunWebResponseMeta
    {
        public List<string> remarks { get; set; }
    }
}
