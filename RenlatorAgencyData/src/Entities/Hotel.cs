using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Hotel table of the agency database (DbSet Hotels of RenlatorAgencyEntities).
    /// </summary>
    public class Hotel
    {
        public string Address1 { get; set; }
        public byte? Confirme { get; set; }
        public int CountryId { get; set; }
        public int HotelCategoryId { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string Phone1 { get; set; }
        public int RecId { get; set; }
        public int Region { get; set; }
        public Region Region1 { get; set; }
    }
}
