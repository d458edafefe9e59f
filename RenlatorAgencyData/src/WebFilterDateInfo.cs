/*
 * Date range filter; both ends are non-nullable, so unset values read as DateTime.MinValue.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WebFilterDateInfo
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
