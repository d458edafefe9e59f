using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossRoomType table of the agency database (DbSet CrossRoomTypes of RenlatorAgencyEntities).
    /// </summary>
    public class CrossRoomType
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int HotelRoomTypeRecId { get; set; }
        public int OperatorGroupId { get; set; }
        public string OperatorRoomCode { get; set; }
        public DateTime SalesBegin { get; set; }
        public DateTime SalesEnd { get; set; }
        public int Season { get; set; }
    }
}
