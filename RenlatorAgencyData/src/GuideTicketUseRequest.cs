/*
 * Bundles a list of ticket ids with a guide stock record and a boolean ActionType flag.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GuideTicketUseRequest
    {
        public List<int> TicketIds { get; set; }
        public GuideAddedServiceStock GuideStock { get; set; }
        public bool ActionType { get; set; }
    }
}
