/*
 * Holds the result of a hotel login: a connection flag, a record id, and the login type as both an
 * id and a GroupHotel object.
 */
using System;

namespace Renlator.Agency.Data
{
    public class HotelLoginReturn
    {
        public Boolean Connected { get; set; }
        public int LoginTypeId { get; set; }
        public int RecId { get; set; }
        public GroupHotel LoginType { get; set; }
    }
}
