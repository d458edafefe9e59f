/*
 * Plain property classes carry contract report data, with no logic beyond FacilityType's
 * constructor defaults. ContractRep and ContractExcelRep each hold lists of ContractRepAction and
 * ContractRepCatalog rows. ContractRep can also nest further ContractRep rows through its detail
 * list, so a report can form a tree. Most value fields are nullable, so a missing value stays null
 * rather than becoming zero, and callers must check HasValue before doing arithmetic. No list
 * property is created here, so each one stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// One catalog row tied to a contract by the non-nullable ContractId. Every other field is
    /// nullable or a string, so a row with only ContractId set is valid for this class.
    /// </summary>
    public class ContractRepCatalog
    { 
        public int ContractId {get;set;}
        public Nullable<byte> Nighting {get;set;}
        public string CurencyCode {get;set;}
        public Nullable<double> Amount {get;set;}
        public Nullable<int> RoomNumber {get;set;}
        public string Remark {get;set;}
        public Nullable<double> CPercent {get;set;}
        /// <summary>
        /// BeginDate and EndDate are independent nullable values, and nothing here checks that
        /// BeginDate comes before EndDate.
        /// </summary>
        public Nullable<DateTime> BeginDate {get;set;}
        public Nullable<DateTime> EndDate {get;set;}
        public string Combine { get; set; }
        public string ActionType { get; set; }
    }

    /// <summary>
    /// Links a PacketId to a HotelId with a remark. Both ids are nullable, so either link may be
    /// absent.
    /// </summary>
    public class ContractRepRomms
    { 
        public Nullable<int> PacketId { get; set; }

        public Nullable<int> HotelId { get; set; }

        public string Remark { get; set; }
    }
     
     /// <summary>
     /// Day values for a packet, held as nullable shorts in the range -32768 to 32767. No ordering
     /// between BeginDay and EndDay is enforced here.
     /// </summary>
     public class ContractRepDays
    { 
        public Nullable<int> PacketId {get;set;}

        public Nullable<short> BeginDay {get;set;}

        public Nullable<short> EndDay {get;set;}

        public Nullable<short> FreeDay {get;set;}
    }

    /// <summary>
    /// The constructor sets Id to 0 and Name to an empty string, so a new instance has a non-null
    /// Name until a caller assigns null.
    /// </summary>
    public class FacilityType
     {
         public int Id { get; set; }
         public string Name { get; set; }
         public FacilityType()
         {
             Id = 0;
             Name = "";
         }
     }
   

    /// <summary>
    /// Action rows for a packet. The days and rooms fields are plain strings, kept apart from the
    /// ContractRepDays and ContractRepRomms classes, and nothing here converts between them.
    /// </summary>
    public class ContractRepAction
    {
        public string PacketName { get; set; }
        public string HotelName { get; set; }
        public string ChildAction { get; set; }
        public string Rate { get; set; }
        public string Remark2 { get; set; }
        public string Curr { get; set; }
        public string PacketRemark { get; set; }
        public string StayType { get; set; }
        public string BoardCostBoardCode { get; set; }
        public string BoardCostBoardName { get; set; }
        public Nullable<short> AdultAge { get; set; }
        public Nullable<double> RoomPaxPercent { get; set; }
        public Nullable<int> PacketId { get; set; }
        public string ActionType { get; set; }
        public string Remark { get; set; }
        public Nullable<DateTime> SalesDateBegin { get; set; }
        public Nullable<DateTime> SalesDateEnd { get; set; }
        public Nullable<DateTime> CheckinDateBegin { get; set; }
        public Nullable<DateTime> CheckinDateEnd { get; set; }
        public Nullable<DateTime> StayDateBegin { get; set; }
        public Nullable<DateTime> StayDateEnd { get; set; }
        public Nullable<Int16> StayDaysBegin { get; set; }
        public Nullable<Int16> StayDaysEnd { get; set; }
        public Nullable<double> PacketPercent { get; set; }
        public Nullable<DateTime> PayDate { get; set; }
        public Nullable<double> PayPercent { get; set; }
        public Nullable<double> AccAdultPrice { get; set; }
        public Nullable<double> RoomPaxPrice { get; set; }
        public Nullable<Int16> ChildAgeBegin { get; set; }
        public Nullable<Int16> ChildAgeEnd { get; set; }
        public int RecId { get; set; }
        public string days { get; set; }
        public string rooms { get; set; }
        public Nullable<short> Adddiscount { get; set; }
        public Nullable<Int16> AdultAgeEnd { get; set; }
    }

    /// <summary>
    /// Because detail holds further ContractRep instances, walking a report means recursing into
    /// each non-null detail list.
    /// </summary>
    public class ContractRep
    {
        /// <summary>
        /// ReleaseDate is a string while Release is a nullable int. They are separate fields, and
        /// nothing here keeps them in step.
        /// </summary>
        public string ReleaseDate { get; set; }
        public Nullable<int> RoomTypeId { get; set; }
        public List<ContractRep> detail { get; set; }
        public List<ContractRepAction> ActionList { get; set; }
        public List<ContractRepCatalog> catalogList { get; set; }
        public List<string> ActionsRemark { get; set; }
        public Nullable<int> Quota { get; set; }
        public Nullable<int> Release { get; set; }
        public string KonTip { get; set; }
        public Nullable<double> Price { get; set; }
        public Nullable<double> Avg { get; set; }
        public int RecId { get; set; }
        public string AcType { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }
        public Nullable<double> Multiplier { get; set; }
        public Nullable<double> CY { get; set; }
        public string Period { get; set; }
        public Nullable<double> BasicRoomPrice { get; set; }

       

    }

    /// <summary>
    /// A flat row that repeats many ContractRep fields next to contract, hotel and board details,
    /// with its own ActionList and catalogList. It holds no reference to a ContractRep.
    /// </summary>
    public class ContractExcelRep
    {

        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string ContractRemark2 { get; set; }
        public Nullable<byte> AccType { get; set; }
        public Nullable<byte> MinStayDay { get; set; }
        public string ReleaseDate { get; set; }
        public string BoardCode { get; set; }
        public Nullable<int> Sira { get; set; }
        public Nullable<byte> StdFam { get; set; }
        public string HCategory { get; set; }
        public string ContractRemark { get; set; }
        public List<ContractRepAction> ActionList { get; set; }
        public List<ContractRepCatalog> catalogList { get; set; }

        public Nullable<DateTime> ContractDate { get; set; }
        public Nullable<DateTime> ContractDateEnd { get; set; }
        public string RegionName { get; set; }
        public string StayType { get; set; }
        /// <summary>
        /// PP is a non-nullable int, so it reads 0 rather than null when it is never assigned.
        /// </summary>
        public int PP { get; set; }
        public string HotelName { get; set; }
        public string BoardName { get; set; }
        public string CurencyCode { get; set; }
        public Nullable<int> RoomTypeId { get; set; }
        public Nullable<double> Agv { get; set; }
        public Nullable<int> Quota { get; set; }
        public Nullable<int> Release { get; set; }
        public string KonTip { get; set; }
        public Nullable<double> Price { get; set; }
        public int RecId { get; set; }
        public string AcType { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }
        public Nullable<double> Multiplier { get; set; }
        public Nullable<double> CY { get; set; }
        public Nullable<DateTime> BeginDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        public string Period { get; set; }
        public Nullable<double> BasicRoomPrice { get; set; }
    }
}
