/*
 * Bundles the inputs of one guide-collection update in a single object: header values and flags, a
 * list of Collect rows, a GuideCollectOwner and a decimal total.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class UpdateGuideCollectRequest
    {
        public bool Cancel { get; set; }
        public DateTime CollectDate { get; set; }
        public int Lock { get; set; }
        public short PayentMethod { get; set; }
        public string Remark { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// Starts as an empty list, whereas oGuideCollectOwner has no initializer and stays null
        /// until set.
        /// </summary>
        public List<Collect> oCollectList { get; set; } = new List<Collect>();
        public GuideCollectOwner oGuideCollectOwner { get; set; }
        public decimal returnTotal { get; set; }
    }
}
