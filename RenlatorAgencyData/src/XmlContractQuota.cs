/*
 * A quota entry tied to a contract id over a date range, with a room remark and a room type list
 * that stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlContractQuota
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int RecId { get; set; }
        public int ContractId { get; set; }
        public string RoomRemark { get; set; }
        public List<XmlContractQuotaRoomType> QuotaRoomTypeInfo { get; set; }
    }
}
