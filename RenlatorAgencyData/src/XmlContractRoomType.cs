/*
 * One room of a contract, identified by room type id and room code, with its periods,
 * accommodations and room price list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Sözleşmeye ait odaların oda bilgileri
    /// </summary>
    public class XmlContractRoomType
    {
        public int RecID { get; set; }
        public int RoomTypeId { get; set; }
        public string RoomCode { get; set; }
        public List<XmlContractPeriod> Periods { get; set; }
        public List<XmlAccommodationType> Accommodations { get; set; }
        public List<XmlContractRoomPrice> ContractRoomPriceInfo { get; set; }

        /// <summary>
        /// Only Periods and Accommodations start empty; ContractRoomPriceInfo stays null until
        /// assigned.
        /// </summary>
        public XmlContractRoomType()
        {
            Periods = new List<XmlContractPeriod>();
            Accommodations = new List<XmlAccommodationType>();
        }
    }
}
