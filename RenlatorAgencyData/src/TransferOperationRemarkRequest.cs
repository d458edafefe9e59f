/*
 * Carries three remark texts and the list of record ids they apply to; RecIdList starts empty so
 * ids can be added directly.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class TransferOperationRemarkRequest
    {
        public TransferOperationRemarkRequest()
        {
            RecIdList=new List<int>();
        }
        public string Remark { get; set; }
        public string TransferRemark { get; set; }
        public string VehicleRemark { get; set; }
        public List<int> RecIdList { get; set; }

    }
}
