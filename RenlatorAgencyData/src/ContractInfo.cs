using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Base for contract records. The bracketed figures give the stored column size.
    /// </summary>
    public abstract class ContractInfo
    {
        /// <summary>
        /// [ 4 ] Sozlesme ID
        /// </summary>
        public int RecId { get; set; }   

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int HotelId { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] Aciklama
        /// </summary>
        public string Remark { get; set; } 

        /// <summary>
        /// [ 4 ] Birim Par
        /// </summary>
        public int CurrencyId { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? ContractDate { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? ContractDateEnd { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? StayDateBegin { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? StayDateEnd { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int Authority { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? BoardId { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] OperasyonNotlari
        /// </summary>
        public string OperatorRemark { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] GrupNotlari
        /// </summary>
        public string GroupRemark { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] PazarlamaNotlari
        /// </summary>
        public string MarketRemark { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? BuyContractId { get; set; } 

        /// <summary>
        /// [ 20 ] 
        /// </summary>
        public string Code1 { get; set; } 

        /// <summary>
        /// [ 20 ] 
        /// </summary>
        public string Code2 { get; set; } 

        /// <summary>
        /// [ 20 ] 
        /// </summary>
        public string Code3 { get; set; } 

        /// <summary>
        /// [ 30 ] 
        /// </summary>
        public string RecordUser { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? RecordDate { get; set; } 

        /// <summary>
        /// [ 30 ] 
        /// </summary>
        public string UpdateUser { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? UpdateDate { get; set; } 

        /// <summary>
        /// [ 2 ] 
        /// </summary>
        public short? BuySale { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] 
        /// </summary>
        public string BoardRemark { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int SeasonId { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public bool? IsWebContract { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public byte? QuotaType { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? RegionId { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? SubRegionId { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? MainRegionId { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public byte? MinStayDay { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public bool? IsApplyForWeb { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public byte? DirectlyHotel { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? SourceId { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? OnlineStatus { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? IntegrationStatus { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public bool? Calculated { get; set; } 
    }
}
