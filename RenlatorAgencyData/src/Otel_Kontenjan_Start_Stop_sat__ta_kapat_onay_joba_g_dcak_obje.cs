/*
 * Carries room-quota figures by hotel, operator and room type. QuotaControlObject is the per-day
 * row of sold, quota, salable, free, open and blockade room counts. QuotaControlStopObject and
 * AllQuotaControlObject describe date ranges, and AllQuotaSalableDates gives one quota per sold
 * date. All four only store values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class QuotaControlObject
    {
        public DateTime QuotaDate { get; set; }
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int RoomTypeId { get; set; }
        public string RoomTypeCode { get; set; }
        public int SoldRoom { get; set; }
        public int QuotaRoom { get; set; }
        public string DisplayValue { get; set; }
        /// <summary>
        /// RatioValue is nullable, unlike the counts, so a row can lack it.
        /// </summary>
        public int? RatioValue { get; set; }
        /// <summary>
        /// isStop and fromSalable are ints rather than bools, so any yes/no meaning is carried as a
        /// number.
        /// </summary>
        public int isStop { get; set; }
        public int SalableRoom { get; set; }
        public int FreeSale { get; set; }
        public int OpenSale { get; set; }
        public int Blokade { get; set; }
        public int fromSalable { get; set; }
        public int ReSalable { get; set; }
        public int seasonId { get; set; }
    }
    public class QuotaControlStopObject
    {
        public int StopSale { get; set; }
        public int RoomTypeId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class AllQuotaControlObject
    {
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int RoomTypeId { get; set; }
        public string RoomTypeCode { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool isSent { get; set; }
        public int fromSalable { get; set; }
        /// <summary>
        /// RecordDate is nullable while BeginDate and EndDate are not.
        /// </summary>
        public DateTime? RecordDate { get; set; }
        public string HotelName { get; set; }
    }

    public  class AllQuotaSalableDates
    {
        public int HotelId { get; set; }
        public int OperatorId { get; set; }
        public int RoomTypeId { get; set; }
        public DateTime SoldDate { get; set; }
        public int Quota { get; set; }
    }
}
