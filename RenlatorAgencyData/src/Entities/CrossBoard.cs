using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossBoard table of the agency database (DbSet CrossBoards of RenlatorAgencyEntities).
    /// </summary>
    public class CrossBoard
    {
        public DateTime BeginDate { get; set; }
        public int BoardRecId { get; set; }
        public DateTime EndDate { get; set; }
        public int HotelRecId { get; set; }
        public string OperatorBoardCode { get; set; }
        public DateTime SalesBegin { get; set; }
        public DateTime SalesEnd { get; set; }
    }
}
