/*
 * Holds date, operator, voucher and name filters for one request, with no logic beyond creating
 * one list.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetOnlyTransfersRequest
    {
        /// <summary>
        /// Only RecordStatus is created here, so it starts empty while operatorIdList stays null
        /// until a caller sets it.
        /// </summary>
        public GetOnlyTransfersRequest()
        {
            RecordStatus = new List<int>();
        }

        public FilterDateInfo checkin { get; set; }
        public FilterDateInfo checkOut { get; set; }
        public FilterDateInfo record { get; set; }
        public FilterDateInfo update { get; set; }
        public List<int> operatorIdList { get; set; }
        public string voucherNo { get; set; }
        public string firsName { get; set; }
        public string lastName { get; set; }
        public List<int> RecordStatus { get; set; }
    }
}
