/*
 * Holds the services and customers of one package booking; the constructor creates both lists, so
 * they start empty rather than null.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class PackageReservationDetail
    {
        public PackageReservationDetail()
        {
            Services = new List<PackageService>();
            Customers=new List<WebCustomer>();
        }
        public List<PackageService> Services { get; set; }
        public List<WebCustomer> Customers { get; set; }
    }
}
