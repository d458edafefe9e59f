/*
 * Plain settable property bag of hotel, operator, contract and room ids with a type, a room number
 * and two dates.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ForeCastObject
    {
        /// <summary>
        /// DefaultDate and SaleDate are non-nullable and read DateTime.MinValue when never set.
        /// </summary>
        public DateTime DefaultDate { get; set; }
        public int? BuyHotelId { get; set; }
        public int? OperatorId { get; set; }
        public int? BuyInvContractId { get; set; }
        public int? RoomTypeId { get; set; }
        public byte? AccommodationType { get; set; }
        public int? RoomNumber { get; set; }
        public int? BuyInvContractId2 { get; set; }
        public DateTime SaleDate { get; set; }
    }
}
