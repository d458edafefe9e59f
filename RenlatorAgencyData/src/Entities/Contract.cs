/*
 * Describes one hotel contract. Its scalar settings are nullable except RecId, CurrencyId and
 * SeasonId. Its child rows hang off it in six lists: board costs, minimum stays, operator lists,
 * quotas, releases and room types. The room types carry their own AccommodationTypes and
 * ContractPeriods, and each release carries ConReleaseRooms.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Contract table of the agency database (DbSet Contracts of RenlatorAgencyEntities).
    /// </summary>
    public class Contract
    {
        public byte? AccType { get; set; }
        /// <summary>
        /// Every child list here starts empty instead of null, so code can iterate or Add on a
        /// freshly created Contract.
        /// </summary>
        public List<BoardCost> BoardCosts { get; set; } = new List<BoardCost>();
        public int? BuySale { get; set; }
        public byte? ChildCalc { get; set; }
        public DateTime? ContractDate { get; set; }
        public DateTime? ContractDateEnd { get; set; }
        public List<ContractMinStay> ContractMinStays { get; set; } = new List<ContractMinStay>();
        public List<ContractOperatorList> ContractOperatorLists { get; set; } = new List<ContractOperatorList>();
        public List<ContractQuota> ContractQuotas { get; set; } = new List<ContractQuota>();
        public List<ContractRelease> ContractReleases { get; set; } = new List<ContractRelease>();
        public List<ContractRoomType> ContractRoomTypes { get; set; } = new List<ContractRoomType>();
        /// <summary>
        /// CurrencyId and SeasonId are plain ints, so an unset value reads as 0. HotelId, by
        /// contrast, reads as null.
        /// </summary>
        public int CurrencyId { get; set; }
        public byte? CurrencyRateType { get; set; }
        public byte? ExchangeRateType { get; set; }
        public int? HotelId { get; set; }
        public bool? IsApplyForWeb { get; set; }
        public byte? MinStayDay { get; set; }
        public int? OptionDay { get; set; }
        public int? PaymentDay { get; set; }
        public byte? QuotaType { get; set; }
        public int RecId { get; set; }
        public string Remark { get; set; }
        public byte? RoundType { get; set; }
        public int SeasonId { get; set; }
        /// <summary>
        /// The stay date range is kept apart from the ContractDate/ContractDateEnd range, and any
        /// of the four dates may be null.
        /// </summary>
        public DateTime? StayDateBegin { get; set; }
        public DateTime? StayDateEnd { get; set; }
    }
}
