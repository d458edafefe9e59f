/*
 * Holds the filters for a contract query as settable properties that a caller fills in after
 * construction. The constructor creates an empty OperatorList, so ids can be added at once. It
 * also sets SendStatus and IntStatus to PacketSendStatus.All instead of leaving them at the enum's
 * default value.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ContractRequest
    {
        public int HotelId { get; set; }
        public int RegionId { get; set; }
        public int HotelCatId { get; set; }
        public int SeasonId { get; set; }
        public int CurrencyId { get; set; }
        public Int16 BuySale { get; set; }
        public List<int> OperatorList { get; set; }
        public int SubRegionId { get; set; }
        public int HotelGroupId { get; set; }
        public int MainRegionıd { get; set; }
        public bool IsActive { get; set; }
        public int BuyContractIdForSaleContract { get; set; }
        public int ProductType { get; set; }
        public bool WithoutActivePacket { get; set; }
        public bool IsNotThereSaleContract { get; set; }
        public bool IsShowOnline { get; set; }
        public bool SourceIdExists { get; set; }
        

        /// <summary>
        /// The constructor assigns SendStatus and IntStatus even though they are declared below it.
        /// Member order in a C# class does not affect this, so the assignments are valid.
        /// </summary>
        public ContractRequest()
        {
            OperatorList = new List<int>();
            SendStatus = PacketSendStatus.All;
            IntStatus = PacketSendStatus.All;
        }
        public PacketSendStatus SendStatus { get; set; }
        public PacketSendStatus IntStatus { get; set; }
        public bool IsSelectedNonResContract { get; set; }
    }
}
