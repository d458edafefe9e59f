/*
 * Header of an SPO offer with packet name, remark, optional sales window and maximum check-out
 * date, and a room type list that stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class XmlSpoInfo
    {
        public int RecId { get; set; }
        public string PacketName { get; set; }
        public string Remark { get; set; }
        public DateTime? MaxCheckOutDate { get; set; }
        public DateTime? SalesDateBegin { get; set; }
        public DateTime? SalesDateEnd { get; set; }
        public short? BuySale { get; set; }
        public List<XmlSpoRoomType> SpoRoomTypeInfo { get; set; }
    }
}
