/*
 * Links a room type id to its packet accommodations; the constructor starts the list empty.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class XmlPacketRoomType
    {
        public int RoomTypeId { get; set; }
        public List<XmlAccommodation> Accommodations { get; set; }

        public XmlPacketRoomType()
        {
            Accommodations = new List<XmlAccommodation>();
        }
    }
}
