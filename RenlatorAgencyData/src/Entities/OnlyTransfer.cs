using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OnlyTransfer table of the agency database (DbSet OnlyTransfers of RenlatorAgencyEntities).
    /// </summary>
    public class OnlyTransfer
    {
        public int Authority { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<OnlyTransferCustomer> OnlyTransferCustomers { get; set; } = new List<OnlyTransferCustomer>();
        public int OperatorId { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public State State { get; set; }
        public string Voucher { get; set; }
    }
}
