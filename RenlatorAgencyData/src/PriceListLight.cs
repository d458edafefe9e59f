/*
 * Flattened price-list row that joins hotel, region, board, room and packet data. Most numeric
 * fields are nullable, so missing parts of the join can stay null. Its only logic is
 * RoomAccSource, which turns the RoomAccType byte into a RoomAccTypeInfo.
 */
using System;

namespace Renlator.Agency.Data
{
    public class PriceListLight
    {
        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int RecId { get; set; }

        public int? OperatorId { get; set; }

        public int HotelId { get; set; }

        public int? RegionId { get; set; }

        public int BoardId { get; set; }

        public string BoardRemark { get; set; }

        public string HotelName { get; set; }

        public string RegionName { get; set; }

        public string StarCode { get; set; }

        public string HotelRoomRemark { get; set; }

        public double? Price { get; set; }

        public int? ContractRoomTypeId { get; set; }

        public byte RoomAccType { get; set; }

        /// <summary>
        /// Builds a new object on each read. Bytes 0 to 4 map to Standart, Family Rooms, Apart,
        /// Villa and Other, each with a matching RecId. Any other byte, such as 9, gives RecId 0
        /// with Remark Undefined, so only Remark tells that case apart from 0.
        /// </summary>
        public RoomAccTypeInfo RoomAccSource
        {
            get
            {
                switch (RoomAccType)
                {
                    case 0:
                        return new RoomAccTypeInfo() { RecId = 0, Remark = "Standart" };
                    case 1:
                        return new RoomAccTypeInfo() { RecId = 1, Remark = "Family Rooms" };
                    case 2:
                        return new RoomAccTypeInfo() { RecId = 2, Remark = "Apart" };
                    case 3:
                        return new RoomAccTypeInfo() { RecId = 3, Remark = "Villa" };
                    case 4:
                        return new RoomAccTypeInfo() { RecId = 4, Remark = "Other" };
                    default:
                        return new RoomAccTypeInfo() { RecId = 0, Remark = "Undefined" };

                }
            }
        }

        public byte? GrossTotal { get; set; }

        public DateTime? StayDateBegin { get; set; }

        public DateTime? StayDateEnd { get; set; }

        public int? PacketId { get; set; }

        public Int16? OrderNumber { get; set; }
        public double? PacketAmount { get; set; }

        public double? PacketPercent { get; set; }
    }
}
