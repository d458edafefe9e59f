/*
 * Holds one stop-sale row. All of its scalars are nullable except RecId, and its StopSaleRooms
 * list starts empty.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ResStopSale table of the agency database (DbSet ResStopSales of RenlatorAgencyEntities).
    /// </summary>
    public class ResStopSale
    {
        public byte? Active { get; set; }
        public int? Authority { get; set; }
        /// <summary>
        /// BeginDate and EndDate are both nullable and are not checked against each other, so a
        /// reader must handle a missing date at either end.
        /// </summary>
        public DateTime? BeginDate { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public DateTime? DeclareDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? HotelId { get; set; }
        public bool? IsCheckinStop { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// RoomNumber and SaleRoomNumber are separate nullable ints, and nothing here ties one to
        /// the other.
        /// </summary>
        public int? RoomNumber { get; set; }
        public string RoomRemark { get; set; }
        public int? SaleRoomNumber { get; set; }
        public DateTime? SaveDate { get; set; }
        public List<StopSaleRoom> StopSaleRooms { get; set; } = new List<StopSaleRoom>();
        public byte? StopType { get; set; }
    }
}
