/*
 * Models a golf proforma voucher: operator code, voucher number, logo bytes, the customers it
 * covers and the games booked. A game with IsUsedPacket set carries a PacketId and a list of
 * packet details, one entry per course, game and time.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GolfProformaVoucher
    {
        /// <summary>
        /// Customers and Games are created here, so both are empty, not null, right after
        /// construction and can be appended to directly.
        /// </summary>
        public GolfProformaVoucher()
        {
            Customers = new List<GolfProformaCustomer>();
            Games = new List<GolfProformaGameDetail>();
        }
        public string OperatorCode { get; set; }
        /// <summary>
        /// Voucher No
        /// </summary>
        public string Voucher { get; set; }
        /// <summary>
        /// Operator Logosu
        /// </summary>
        public byte[] Logo { get; set; }
        /// <summary>
        /// Müşteriler
        /// </summary>
        public List<GolfProformaCustomer> Customers { get; set; }
        /// <summary>
        /// Oyunlar
        /// </summary>
        public List<GolfProformaGameDetail> Games { get; set; }
    }
    /// <summary>
    /// Müşteri bilgisi
    /// </summary>
    public class GolfProformaCustomer
    {
        public string CustomerName { get; set; }
        public string HotelName { get; set; }
        public DateTime? StayDateBegin { get; set; }
        public DateTime? StayDateEnd { get; set; }
    }
    public class GolfProformaPacketDetail
    {
        public string CourseName { get; set; }
        public string Game { get; set; }
        public DateTime? GameTime { get; set; }
        public DateTime? GameDate { get; set; }
    }

    /// <summary>
    /// Oyun Bilgisi
    /// </summary>
    public class GolfProformaGameDetail
    {
        public DateTime? GameDate { get; set; }
        public string CourseName { get; set; }
        public DateTime? GameTime { get; set; }
        public string GameType { get; set; }
        /// <summary>
        /// Pax, Price and TotalPrice are each stored as given; this class does not compute
        /// TotalPrice from Pax and Price.
        /// </summary>
        public int Pax { get; set; }
        public string Currency { get; set; }        
        public double Price { get; set; }
        public double TotalPrice { get; set; }
        public bool IsUsedPacket { get; set; }
        public int PacketId { get; set; }
        /// <summary>
        /// No constructor creates this list, so it stays null until assigned even when IsUsedPacket
        /// is true.
        /// </summary>
        public List<GolfProformaPacketDetail> PacketDetails { get; set; }
    }
}
