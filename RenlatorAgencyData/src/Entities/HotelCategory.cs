using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HotelCategory table of the agency database (DbSet HotelCategories of RenlatorAgencyEntities).
    /// </summary>
    public class HotelCategory
    {
        public string Code { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
    }
}
