/*
 * Holds one quota row: room number, quota, date, stay days, an optional quota type, group type,
 * guaranty and a remark, with no behavior.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ContractQuotaControl
    {
        public int RoomNumber { get; set; }
        public int Quota { get; set; }
        public DateTime ResDate { get; set; }
        public string Remark { get; set; }
        public int StayDay { get; set; }
        public byte? QuotaType { get; set; }
        public int GroupType { get; set; }
        public int Guaranty { get; set; }
    }
}
