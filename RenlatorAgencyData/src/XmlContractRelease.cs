/*
 * A release rule tied to a contract id over a date range, with a byte day count (0–255) and a room
 * type list that stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlContractRelease
    {
        public int RecId { get; set; }
        public int ContractId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string RoomRemark { get; set; }
        public byte DayNumber { get; set; }
        public List<XmlReleaseRoomType> ReleaseRoomTypeList { get; set; }
    }
}
