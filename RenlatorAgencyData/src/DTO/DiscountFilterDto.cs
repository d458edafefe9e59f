/*
 * Holds a string company identifier and a begin/end date pair, all freely settable.
 */
using System;

namespace Renlator.Agency.Data.DTO
{
    public class DiscountFilterDto
    {
        public string Renlator360CompanyId { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
