/*
 * Pairs a list of nullable transfer info record ids with a list of dates; neither list is
 * allocated.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetTransferVehicleListByIdListRequest
    {
        public List<int?> TransferInfoRecIdList { get; set; }
        public List<DateTime> dates { get; set; }
    }
}
