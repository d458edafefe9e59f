/*
 * One limit-report row for a tour on a date. The values toplam, kalan and limit are stored as
 * strings, not numbers.
 */
using System;

namespace Renlator.Agency.Data
{
    public class MLimitReport
    {
        public string tourname { get; set; }
        public string tourcode { get; set; }
        public string toplam { get; set; }
        public string kalan { get; set; }
        public string limit { get; set; }
        public DateTime tourdate { get; set; }
    }
}
