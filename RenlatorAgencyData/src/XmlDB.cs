/*
 * Plain data holders for hotel quota, room-type quota, country and airport records, plus two
 * shapes with an _id field as MongoDB documents use; the only logic is a derived
 * remaining-allotment value on the quota type.
 */
using System;
using System.Collections.Generic;
using Renlator.Agency.Framework;
using MongoDB.Driver;
using MongoDB.Bson;
using System.Runtime.Serialization;

namespace Renlator.Agency.Data
{
    public class XmlQuota
    {
        public int? ContractId { get; set; }
        public int? HotelId { get; set; }
        public int? Quota { get; set; }
        public int? SaleQuota { get; set; }
        /// <summary>
        /// Quota minus SaleQuota, each null read as 0; e.g. Quota 10 and SaleQuota 3 give 7, and a
        /// SaleQuota above Quota gives a negative value.
        /// </summary>
        public int AlloementValue { get { return Quota.GetValueOrDefault(0) - SaleQuota.GetValueOrDefault(0); } }
        public DateTime? EndDate { get; set; }
        public DateTime? BeginDate { get; set; }
        public int? RoomTypeId { get; set; }
        public int? HotelRoomTypeId { get; set; }
        /// <summary>
        /// Unlike the nullable dates, StayDate defaults to DateTime.MinValue when never set.
        /// </summary>
        public DateTime StayDate { get; set; }
        public List<XmlQuotaRoom> Rooms { get; set; }
        public XmlQuota()
        {
            // Rooms starts empty so entries can be added without a null check.
            Rooms = new List<XmlQuotaRoom>();
        }
    }

    /// <summary>
    /// Every property carries DataMember, so all four take part in data-contract serialization.
    /// </summary>
    [DataContract]
    public class XmlRoomQuota
    {
        [DataMember]
        public int RecId { get; set; }
        [DataMember]
        public DateTime StayDate { get; set; }
        [DataMember]
        public int Value { get; set; }
        [DataMember]
        public int? RoomTypeId { get; set; }
    }

    public class XmlCountry
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class XmlQuotaRoom
    {
        public int? HotelRoomTypeId { get; set; }
        public byte? Pax { get; set; }
    }

    public class XmlAirPort
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    #region MongoDB

    public class MongoActiveTable
    {
        /// <summary>
        /// Typed as object, so any id value the driver maps, such as an ObjectId, fits here.
        /// </summary>
        public object _id { get; set; }
        public string Name { get; set; }
        public DateTime RecordDate { get; set; }
    }

    public class MongoLog
    {
        public object _id { get; set; }
        public string Status { get; set; }

        public string Message { get; set; }
        public DateTime ActionDate { get; set; }

    }

    #endregion
}
