/*
 * Plain data holder for one quota row: an amount for a date, several integer keys, two type fields
 * and an update timestamp, with no behaviour.
 */
using System;

namespace Renlator.Agency.Integrations.Model
{
    public class InterlookQuota
    {
        public int QT_HDKey { get; set; }
        public int QT_RTKey { get; set; }
        public int QT_RCKey { get; set; }
        public int QT_ACKey { get; set; }
        public int QT_Type1 { get; set; }
        public int QT_Type2 { get; set; }
        public DateTime QT_Date { get; set; }
        public int QT_Amount { get; set; }
        public DateTime QT_UpdateDate { get; set; }
        public int QT_Key { get; set; }
    }
}
