/*
 * Bundles four lists of definitions: meeting places, routes, service types and vehicle types. Each
 * list holds VehicleBaseModel rows of record id, code and name.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class VehicleBaseDefinitions
    {
        /// <summary>
        /// All four lists start empty, so a caller can fill only some of them, and the rest read as
        /// empty rather than null.
        /// </summary>
        public VehicleBaseDefinitions()
        {
            MeetingPlaces = new List<VehicleBaseModel>();
            Routes = new List<VehicleBaseModel>();
            ServisTypes = new List<VehicleBaseModel>();
            VehicleTypes = new List<VehicleBaseModel>();
        }
        public List<VehicleBaseModel> MeetingPlaces { get; set; }
        public List<VehicleBaseModel> Routes { get; set; }
        public List<VehicleBaseModel> ServisTypes { get; set; }
        public List<VehicleBaseModel> VehicleTypes { get; set; }
    }

    public class VehicleBaseModel
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
