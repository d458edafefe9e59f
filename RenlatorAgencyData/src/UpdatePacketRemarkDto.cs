/*
 * Holds packet ids, two remark texts and an AddToEnd flag, and Packets is null until assigned.
 */
using System.Collections.Generic;
namespace Renlator.Agency.Data
{
    public class UpdatePacketRemarkDto
    {
        public List<int> Packets { get; set; }
        public string PacketRemark { get; set; }
        public string AgencyRemark { get; set; }
        public bool AddToEnd { get; set; }
    }
}
