using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossHotelOperator table of the agency database (DbSet CrossHotelOperators of RenlatorAgencyEntities).
    /// </summary>
    public class CrossHotelOperator
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int HotelRecId { get; set; }
        public string OperatorHotelCode { get; set; }
        public DateTime SalesBegin { get; set; }
        public DateTime SalesEnd { get; set; }
    }
}
