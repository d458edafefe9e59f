/*
 * One room of an SPO offer by code, with period, accommodation type and room price lists; no
 * constructor sets them, so each is null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlSpoRoomType
    {
        public int RecID { get; set; }
        public string RoomCode { get; set; }
        public List<XmlSpoPeriod> SpoPeriodInfo { get; set; }
        public List<XmlSpoAccommodationType> SpoAccommodationTypeInfo { get; set; }
        public List<XmlSpoRoomPrice> SpoRoomPriceInfo { get; set; }
    }
}
