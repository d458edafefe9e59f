/*
 * Holds the filters for a stop sale period lookup: operator, hotel and room id lists, which start
 * null, and a begin and end date.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetStopsaleByPeriodRequest
    {
        public List<int> operators { get; set; }
        public List<int> hotels { get; set; }
        public List<int> rooms { get; set; }
        public System.DateTime beginDate { get; set; }
        public System.DateTime endDate { get; set; }
    }
}
