using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Base for package records. The bracketed figures in the member comments give the stored
    /// column size, and the name after them is the matching column name.
    /// </summary>
    public abstract class PacketInfo
    {
        /// <summary>
        /// [ 4 ] packetId
        /// </summary>
        public int RecId { get; set; }   

        /// <summary>
        /// [ more than 300 characters ] remark
        /// </summary>
        public string Remark { get; set; } 

        /// <summary>
        /// [ 150 ] aciklama
        /// </summary>
        public string PacketName { get; set; } 

        /// <summary>
        /// [ 20 ] OtelKod1
        /// </summary>
        public string Code1 { get; set; } 

        /// <summary>
        /// [ 20 ] OtelKod2
        /// </summary>
        public string Code2 { get; set; } 

        /// <summary>
        /// [ 20 ] OtelKod3
        /// </summary>
        public string Code3 { get; set; } 

        /// <summary>
        /// [ 4 ] CompanyId
        /// </summary>
        public int? Authority { get; set; } 

        /// <summary>
        /// [ 30 ] CreatedUser
        /// </summary>
        public string RecordUser { get; set; } 

        /// <summary>
        /// [ 3 ] CreatedDate
        /// </summary>
        public DateTime? RecordDate { get; set; }

        /// <summary>
        /// [ 30 ] UpdatedUser
        /// </summary>
        public string UpdateUser { get; set; } 

        /// <summary>
        /// [ 3 ] UpdatedDate
        /// </summary>
        public DateTime? UpdateDate { get; set; } 

        /// <summary>
        /// [ 1 ] BuySale
        /// </summary>
        public short? BuySale { get; set; } 

        /// <summary>
        /// [ 3 ] SaleBeginDate
        /// </summary>
        public DateTime? SalesDateBegin { get; set; } 

        /// <summary>
        /// [ 3 ] SaleEndDate
        /// </summary>
        public DateTime? SalesDateEnd { get; set; } 

        /// <summary>
        /// [ 3 ] CheckinBeginDate
        /// </summary>
        public DateTime? CheckinDateBegin { get; set; } 

        /// <summary>
        /// [ 3 ] CheckinEndDate
        /// </summary>
        public DateTime? CheckinDateEnd { get; set; } 

        /// <summary>
        /// [ 3 ] StayBeginDate
        /// </summary>
        public DateTime? StayDateBegin { get; set; } 

        /// <summary>
        /// [ 3 ] StayEndDate
        /// </summary>
        public DateTime? StayDateEnd { get; set; } 

        /// <summary>
        /// [ 1 ] PackageKind
        /// </summary>
        public short? PacketType { get; set; } 

        /// <summary>
        /// [ 2 ] StayDayBegin
        /// </summary>
        public short? StayDaysBegin { get; set; } 

        /// <summary>
        /// [ 2 ] StayDayEnd
        /// </summary>
        public short? StayDaysEnd { get; set; } 

        /// <summary>
        /// [ 8 ] Amount
        /// </summary>
        public double? Amount { get; set; } 

        /// <summary>
        /// [ 4 ] AlisPaketId
        /// </summary>
        public int? BuyPacktetId { get; set; } 

        /// <summary>
        /// [ 4 ] CompanyHotelId
        /// </summary>
        public int? HotelId { get; set; } 

        /// <summary>
        /// [ 4 ] ContractId
        /// </summary>
        public int ContractId { get; set; } 

        /// <summary>
        /// [ 1 ] source
        /// </summary>
        public byte? RecordSource { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] PazarlamaNotlari
        /// </summary>
        public string MarketRemark { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] GrupBilgileri
        /// </summary>
        public string GroupRemark { get; set; } 

        /// <summary>
        /// [ more than 300 characters ] OperasyonNotlari
        /// </summary>
        public string OperatorRemark { get; set; } 

        /// <summary>
        /// [ 1 ] HesaplamaStyle
        /// </summary>
        public byte? CalcStyle { get; set; } 

        /// <summary>
        /// [ 8 ] PaketYuzdesi
        /// </summary>
        public double? PacketPercent { get; set; } 

        /// <summary>
        /// [ 8 ] OdemeBedeli
        /// </summary>
        public double? PayPercent { get; set; } 

        /// <summary>
        /// [ 3 ] OdemeTarihi
        /// </summary>
        public DateTime? PayDate { get; set; } 

        /// <summary>
        /// [ 200 ] Kombinasyon
        /// </summary>
        public string Combination { get; set; } 

        /// <summary>
        /// No initializer, so this stays null until set, and callers must not assume an empty list.
        /// </summary>
        public List<int> PacketUsedOperatorList { get; set; } 

        /// <summary>
        /// [ 100 ] 
        /// </summary>
        public string BoardCostRemark { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? CurrencyId { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public byte? PacketStyle { get; set; } 

        /// <summary>
        /// [ 8 ] 
        /// </summary>
        public double? NetPrice { get; set; } 

        /// <summary>
        /// [ 8 ] 
        /// </summary>
        public double? BuyDifferencePrice { get; set; } 

        /// <summary>
        /// [ 8 ] OdemeBedeliTutar
        /// </summary>
        public double? PayAmount { get; set; } 

        /// <summary>
        /// [ 8 ] KarsiBedeliTutarı
        /// </summary>
        public double? AgreementAmount { get; set; } 

        /// <summary>
        /// [ 3 ] KarsiTarihi
        /// </summary>
        public DateTime? AgreementDate { get; set; } 

        /// <summary>
        /// [ 3 ] FiiliKarsilamaTarihi
        /// </summary>
        public DateTime? ActualPaymentDate { get; set; } 

        /// <summary>
        /// Paket tipi
        /// </summary>
        public string PacketTypeName
        {
            // Falls through every test with no early return, so if two conditions ever matched,
            // the later line would win. Right now each PacketType and PacketStyle pair is
            // distinct, so at most one matches.
            get
            {
                // Any combination not listed, including a null PacketType, returns an empty string
                // rather than null.
                var result = string.Empty;

                // A nullable short compared with a constant is false when null, so a null
                // PacketType matches none of these lines.
                if (PacketType == 0) result = "Spo";
                if (PacketType == 1) result = "Early Booking";
                // For type 2, only styles 1 and 12 to 18 have names. Any other style under type 2
                // gives an empty name.
                if (PacketType == 2 && PacketStyle == 1) result = "KB";
                if (PacketType == 2 && PacketStyle == 12) result = "Katalog Katkı Payı";
                if (PacketType == 2 && PacketStyle == 13) result = "Reklam Katkı Payı";
                if (PacketType == 2 && PacketStyle == 14) result = "Operasyon Katkı Payı";
                if (PacketType == 2 && PacketStyle == 15) result = "Special Room Commission";
                if (PacketType == 2 && PacketStyle == 16) result = "Kick Back";
                if (PacketType == 2 && PacketStyle == 17) result = "Marketing Katkı Payı";
                if (PacketType == 2 && PacketStyle == 18) result = "Rehberlik Katkı Payı";
                // Types 0, 1, 3 and 6 are named without looking at PacketStyle, whatever it holds.
                if (PacketType == 3) result = "Day Promotion";
                // Type 4 uses styles 1 to 10. Style 9 reuses the "Day Promotion" text of type 3,
                // so the name alone cannot tell those two apart.
                if (PacketType == 4 && PacketStyle == 1) result = "NA";
                if (PacketType == 4 && PacketStyle == 2) result = "Long Stay";
                if (PacketType == 4 && PacketStyle == 3) result = "Honeymoon";
                if (PacketType == 4 && PacketStyle == 4) result = "Sn";
                if (PacketType == 4 && PacketStyle == 5) result = "Children's action";
                if (PacketType == 4 && PacketStyle == 6) result = "Other Promotion";
                if (PacketType == 4 && PacketStyle == 7) result = "Turbo Eb";
                if (PacketType == 4 && PacketStyle == 8) result = "Extra";
                if (PacketType == 4 && PacketStyle == 9) result = "Day Promotion";
                if (PacketType == 4 && PacketStyle == 10) result = "Bonus";
                if (PacketType == 6) result = "Board Cost";

                return result;
            }
        } 

        /// <summary>
        /// [ 8 ] 
        /// </summary>
        public double? RoomPaxPrice { get; set; } 

        /// <summary>
        /// [ 8 ] 
        /// </summary>
        public double? RoomPaxPercent { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? BeginDate { get; set; } 

        /// <summary>
        /// [ 3 ] 
        /// </summary>
        public DateTime? EndDate { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? ContractSeasonId { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? MainPacketId { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public bool? IsManinPacket { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? SubRegionId { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? SeasonId { get; set; } 

        /// <summary>
        /// [ 50 ] 
        /// </summary>
        public string Room { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public bool? IsApplyForWeb { get; set; } 

        /// <summary>
        /// [ 2 ] 
        /// </summary>
        public short OrderNumber { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? OnlineStatus { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? SourceId { get; set; } 

        /// <summary>
        /// [ 1 ] 
        /// </summary>
        public bool MailSend { get; set; } 

        /// <summary>
        /// [ 4 ] 
        /// </summary>
        public int? IntegrationStatus { get; set; } 

        /// <summary>
        /// [ 150 ] 
        /// </summary>
        public string AgencyDescription { get; set; } 
    }
}
