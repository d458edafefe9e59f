/*
 * Pairs a list of contract ids, which starts empty, with one operator id and a PacketSendStatus.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ContractIntegrationRequest
    {
        public List<int> Contracts { get; set; } = new List<int>();
        public int OperatorId { get; set; }
        public PacketSendStatus SendStatus { get; set; }
    }
}
