/*
 * Holds one shop entry for a tour ticket customer. It carries shop and tour ids, hotel, vehicle,
 * meeting and transfer text, and customer identity and passport data. It also has four double
 * amounts, Satis, Iade, Iptal and Bekleme.
 */
using Renlator.Agency.Framework;
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class WebShop
    {
        public string Titler { get; set; }
        public string ChiefGuide { get; set; }
        public byte GuideChanged { get; set; }
        /// <summary>
        /// ShopTime and ShopDate are both non-nullable DateTime, so unset values read as
        /// DateTime.MinValue, while TransferTime and MeetingTime below are plain text.
        /// </summary>
        public DateTime ShopTime { get; set; }
        public System.DateTime ShopDate { get; set; }
        public Nullable<int> ShopId { get; set; }
        public string Remark { get; set; }
        public Nullable<int> RecId { get; set; }
        public string TourName { get; set; }
        public string HotelName { get; set; }
        public string ShopName { get; set; }
        public int TicketCustomerId { get; set; }
        public Nullable<int> Hotel { get; set; }
        public Nullable<int> VehicleCode { get; set; }
        public string Shops { get; set; }
        public string TicketRemark { get; set; }
        public string TransferTime { get; set; }
        public string MeetingPlace { get; set; }        
        public string MeetingTime { get; set; }
        public string VehicleRemark { get; set; }
        public Nullable<int> TicketId { get; set; }
        public Nullable<int> SubRegion { get; set; }
        public string RegionName { get; set; }
        public Nullable<int> TourId { get; set; }
        public Nullable<int> Customer { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// BirthDate is non-nullable here, so an unknown birth date cannot be stored as null and
        /// reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime BirthDate { get; set; }
        public string GuideName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string Combine { get; set; }
        public Nullable<int> TicketShopCustomerId { get; set; }
        /// <summary>
        /// The four amounts default to 0 and are stored independently; nothing here computes one
        /// from another.
        /// </summary>
        public double Satis { get; set; }
        public double Iade { get; set; }
        public double Iptal { get; set; }
        public double Bekleme { get; set; }
    }
}
