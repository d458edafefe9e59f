/*
 * Describes one guest info entry as plain settable properties: reservation and stay data, flight
 * and transfer details, guide assignment and passenger counts. Nullable members keep unknown
 * values apart from defaults. The int and bool members read zero or false when a reader leaves
 * them unset.
 */
using System;
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class FenriroInfoObject 
    {
        #region Properties
        public bool? IsInfo { get; set; }
        public string Voucher { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string CountryName { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public string HotelName { get; set; }
        public string OperatorName { get; set; }
        public DateTime? SrcTransferDate { get; set; }
        public int? RecId { get; set; }
        public int ResId { get; set; }
        public string GuideName { get; set; }
        public string GuideCode { get; set; }
        public DateTime? InfoTime { get; set; }
        public string Remark { get; set; }
        public string FlightCode { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public string FromTo { get; set; }
        public string Region { get; set; }
        public string TransferRegion { get; set; }
        /// <summary>
        /// FlightTime is text, not a DateTime, so sorting or comparing it follows string order
        /// unless it is parsed first.
        /// </summary>
        public string FlightTime { get; set; }
        public string TransferGuideCode { get; set; }
        public string TransferGuideName { get; set; }
        public bool Locked { get; set; }
        public string TransferType { get; set; }
        /// <summary>
        /// IsCame is nullable, keeping a third, unknown state beside true and false.
        /// </summary>
        public bool? IsCame { get; set; }
        public int GuideId { get; set; }
        public int HotelId { get; set; }
        #endregion

        #region Constructor
        public FenriroInfoObject()
        {

        }
        #endregion
    }
}
