/*
 * An alternative reservation detail shape with nullable ids, dates, amount and guest counts,
 * including a Baby count, and customer and daily line lists that the constructor starts empty. It
 * carries no DataContract attributes.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class XmlReservationDetail2
    {
        /// <summary>
        /// State, SaleDate and Hotel are private, so code outside this class can neither read nor
        /// set them.
        /// </summary>
        private int State { get; set; }
        private DateTime SaleDate { get; set; }
        private string Hotel { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public int? HotelId { get; set; }
        public int? RoomTypeId { get; set; }
        public int? BoardId { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public short? Adult { get; set; }
        public int? ReservationId { get; set; }
        public string Remark { get; set; }
        public string TransferRemark { get; set; }
        public string HotelRemark { get; set; }
        public double? Amount { get; set; }
        public List<XmlCustomer> Customers { get; set; }
        public List<XmlDailyDetail> DailyDetail { get; set; }

        public XmlReservationDetail2()
        {
            Customers = new List<XmlCustomer>();
            DailyDetail = new List<XmlDailyDetail>();
        }
        public int RecId { get; set; }
    }
}
