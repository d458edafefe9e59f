/*
 * Holds the inputs for looking up a golf course contract or a golf packet for one game date and
 * operator. The two request types differ only in course versus packet id and in the name of the
 * sale flag.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GolfContractRequest
    {        
        public DateTime GameDate { get; set; }
        public int? GameTypeId { get; set; }
        public int OperatorId { get; set; }
        public bool IsSaleContract { get; set; }
        public int CourseId { get; set; }
    }

    public class GolfPacketRequest
    {
        public DateTime GameDate { get; set; }
        public int? GameTypeId { get; set; }
        public int OperatorId { get; set; }
        public bool IsSalePacket { get; set; }//rezervasyon ise false
        public int PacketId { get; set; }

    }
}
