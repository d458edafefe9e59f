/*
 * Heads a contract tree: a hotel contract with contract and stay date ranges, board, season,
 * currency and remark, plus lists of room types, quotas, releases and packets. No constructor sets
 * the four lists, so each is null until assigned and readers must check before iterating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Renlator.Agency.Data
{
    public class XmlContractInfo
    {
        public int RecID { get; set; }
        public short? BuySale { get; set; }
        public int? HotelId { get; set; }
        public string HotelCode { get; set; }
        public string Board { get; set; }
        public string Seasson { get; set; }
        public string Currency { get; set; }
        public string Remark { get; set; }
        public DateTime ContractDateBegin { get; set; }
        public DateTime ContractDateEnd { get; set; }
        public DateTime StayDateBegin { get; set; }
        public DateTime StayDateEnd { get; set; }
        public List<XmlContractRoomType> ContractRoomTypeInfo { get; set; }
        public List<XmlContractQuota> ContractQuotaInfo { get; set; }
        public List<XmlContractRelease> ContractReleaseInfo { get; set; }
        public List<XmlPacket> ContractPacketInfo { get; set; }
    }
}
