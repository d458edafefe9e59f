/*
 * Holds the criteria for a golf packet reservation lookup: packet, operator, record, game type and
 * game dates with a begin and end range. An unset DateTime reads as DateTime.MinValue.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GolfReservationPacketRequest
    {
        public int GolfPacketId { get; set; }
        public DateTime GameDate { get; set; }
        public int? GameTypeId { get; set; }
        public DateTime GameDateEnd { get; set; }
        public DateTime GameDateBegin { get; set; }
        public bool IsSalePacket { get; set; }//rezervasyon ise false
        public int OperatorId { get; set; }
        public int RecId { get; set; }
    }
    
}
