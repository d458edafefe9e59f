/*
 * Filter by hotel, voucher and a check-in date range for finding matches.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TempMatchRequest
    {
        public int HotelId { get; set; }
        public string Voucher { get; set; }
        public DateTime CinDateBegin { get; set; }
        public DateTime CinDateEnd { get; set; }
    }
}
