/*
 * ControlVoucherObject gives hotel, board and room-type ids, head counts, a room number, stay and
 * sale dates, and a list of guests. Each guest is a ControlVoucherCustomerObject with names and a
 * nullable age. RoomTypeUsage lists a room type's hotel, contract, season and operators as text.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ControlVoucherCustomerObject
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Int16? Age { get; set; }
    }

    public  class ControlVoucherObject
    {
        public string Voucher { get; set; }
        public int CrossHotelId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public int CrossBoardId { get; set; }
        public int CrossRoomTypeId { get; set; }
        public int RoomNumber { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckoutDate { get; set; }
        public int ResType { get; set; }
        public DateTime SalesDate  { get; set; }
        /// <summary>
        /// Customers is a public field, not a property, and has no initializer, so it stays null
        /// until a list is assigned.
        /// </summary>
        public List<ControlVoucherCustomerObject> Customers;
    }

    public class RoomTypeUsage
    {
        public string RoomType { get; set; }

        public string Hotel { get; set; }

        public string Contract { get; set; }

        public string Season { get; set; }

        public string Operators { get; set; }
    }
 }
