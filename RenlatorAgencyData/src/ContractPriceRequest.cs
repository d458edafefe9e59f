/*
 * Carries the filters for a contract price query as plain settable properties, which callers fill
 * in after construction. Nothing in the class checks or links the fields. Scalar fields keep their
 * type defaults until set: 0 for the ints, false for the bools and DateTime.MinValue for the
 * dates. The constructor gives six of the list properties an empty list.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ContractPriceRequest
    {
        public int OperatorId { get; set; }
        public int RegionId { get; set; }
        /// <summary>
        /// BeginDate, EndDate and SaleDate are non-nullable, so an unset one reads as
        /// DateTime.MinValue, not null, and a caller cannot tell "not given" from that value.
        /// </summary>
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int HotelId { get; set; }
        public List<int> Stars { get; set; }
        public int BoardId { get; set; }
        public int HotelRoomTypeId { get; set; }
        public int Pax { get; set; }
        public int Childs { get; set; }
        public int BuySale { get; set; }
        public int ResDetailId { get; set; }
        public int ContractId { get; set; }
        public int ContractId2 { get; set; }
        public int MainRegionId { get; set; }
        public int SubRegionId { get; set; }
        public DateTime SaleDate { get; set; }
        public int CountryId { get; set; }
        public List<int> StdFam { get; set; }
        public List<int> Boards { get; set; }
        public List<int> RoomTypes { get; set; }
        public List<int> ChildAgeMain { get; set; }
        public bool IncludedInformations { get; set; }
        public List<int> Hotels { get; set; }
        public int HotelGroupId { get; set; }
        public int GroupId { get; set; }
        public bool IsWebContract { get; set; }

        /// <summary>
        /// Stars, StdFam, Boards, RoomTypes, ChildAgeMain and Hotels start as empty lists, not
        /// null, so a caller can Add to them or enumerate them on a fresh instance. Assigning null
        /// through a setter removes that guarantee.
        /// </summary>
        public ContractPriceRequest()
        {
            this.Stars = new List<int>();
            StdFam = new List<int>();
            Boards = new List<int>();
            RoomTypes = new List<int>();
            ChildAgeMain = new List<int>();
            Hotels = new List<int>();
        }

        public string PackageCode { get; set; }
        public int CompanyId { get; set; }
        public bool IsQuota { get; set; }
        public bool IsStopSale { get; set; }
        public bool IsRelease { get; set; }
        public byte IsHoneyMoon { get; set; }
        public bool IsHotelFeatures { get; set; }
        public bool PacketTypeName { get; set; }
        /// <summary>
        /// The constructor does not create UsedPacket or AdultAge, so both are null until a caller
        /// assigns a list.
        /// </summary>
        public List<int> UsedPacket { get; set; }
        public List<Int16> AdultAge { get; set; }
        public bool IncludePriceDetail { get; set; }
        public bool ApplyPacketCode { get; set; }
        public int MenuGroupId { get; set; }
        public bool IsAppliedForWeb { get; set; }
        public bool UsedTransaction { get; set; }
        public bool OnlyMenAllowed { get; set; }
        public bool AdultOnly { get; set; }
        public bool NonMen { get; set; }
        public bool NonChild { get; set; }
    }
}
