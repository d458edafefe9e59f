/*
 * A flight service item whose constructor creates both legs, so Departure and Return start
 * non-null; InsuranceId is optional.
 */
namespace Renlator.Agency.Data
{
    public class FlightObject : IServiceItem
    {

        public FlightObject()
        {
            Departure = new FlightItem();
            Return = new FlightItem();
        }

        public int? InsuranceId { get; set; }
    
        public FlightItem Departure { get; set; }
    
        public FlightItem Return { get; set; }
    
    }
}
