/*
 * Describes one accommodation layout by adult and child counts, a multiplier and a value, with
 * child age and special price lists that the constructor starts empty so they can be appended to
 * at once.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlAccommodationType
    {
        public int RecId { get; set; }
        public byte Adult { get; set; }
        public byte Child { get; set; }
        public double Multiplier { get; set; }
        public double Value { get; set; }
        public List<XmlChildAge> ChildAges { get; set; }
        public List<XmlContractRoomPrice> SpecialPrices { get; set; }

        public XmlAccommodationType()
        {
            ChildAges = new List<XmlChildAge>();
            SpecialPrices = new List<XmlContractRoomPrice>();
        }
        public string Room { get; set; }
    }
}
