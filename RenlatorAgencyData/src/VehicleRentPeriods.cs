/*
 * Defines two XML-serializable vehicle cost shapes. XmlIgnore keeps StartDate, EndDate and Days
 * out of the VehicleRentPeriods XML, leaving only VehicleId and Amount.
 */
using System;
using System.Xml.Serialization;

namespace Renlator.Agency.Data
{
    [XmlRoot("VehicleRentPeriods")]
    public class VehicleRentPeriods
    {
        [XmlElement("VehicleId")]
        public int VehicleId { get; set; }
        [XmlIgnore]
        public DateTime? StartDate { get; set; }
        [XmlIgnore]
        public DateTime? EndDate { get; set; }
        public double? Amount { get; set; }
        [XmlIgnore]
        public int Days { get; set; }
    }
    [XmlRoot("VehicleMonthCosts")]
    public class VehicleMonthCost
    {
        [XmlElement("VehicleId")]
        public int VehicleId { get; set; }
        /// <summary>
        /// This is written as CostAmount, so an Amount element from VehicleRentPeriods XML does not
        /// map onto it.
        /// </summary>
        [XmlElement("CostAmount")]
        public double? Amount { get; set; }
    }
}
