/*
 * Describes one priced line of a stay, keyed by stay date and contract, and derives two read-only
 * values from its settable fields. PacketTypeName turns PacketType, together with SpoId or
 * PacketStyle, into a display label. NetPrice subtracts Amount from SpoPrice and counts any null
 * as zero. ToString joins seven of the fields into one labelled line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Renlator.Agency.Data
{
    public class PriceListDetail
    {
        public DateTime StayDate { get; set; }
        public Int16 StayDay { get; set; }
        public byte Extra { get; set; }
        public int ContractId { get; set; }
        public Nullable<int> PacketId { get; set; }
        public int PacketType { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> AmountOrg { get; set; }
        public int CurrencyId { get; set; }
        public double Rate { get; set; }
        public Nullable<double> LocalAmount { get; set; }
        public string PacketRemark { get; set; }

        /// <summary>
        /// PacketStyle is read only by PacketTypeName, and only when PacketType is 4; styles 1 to
        /// 10 have labels there.
        /// </summary>
        public byte PacketStyle { get; set; }

        /// <summary>
        /// Every check runs in turn with no else, but no two conditions can both hold, so at most
        /// one label is set. Unmatched combinations, such as PacketType 5, or PacketType 4 with
        /// PacketStyle 0 or 11, return an empty string. Example: PacketType 0 with SpoId 3 gives
        /// "Spo", with SpoId 0 gives "Contract", and with a negative SpoId gives the empty string.
        /// "Day Promotion" comes from both PacketType 3 and PacketType 4 with PacketStyle 9.
        /// </summary>
        public string PacketTypeName
        {
            get {
                string _PacketType = string.Empty;
                if (this.PacketType == 0 && this.SpoId == 0) _PacketType = "Contract";
                if (this.PacketType == 0 && this.SpoId > 0) _PacketType = "Spo";
                if (this.PacketType == 1) _PacketType = "Early Booking";
                if (this.PacketType == 2) _PacketType = "Kick Back";
                if (this.PacketType == 3) _PacketType = "Day Promotion";
                if (this.PacketType == 4 && this.PacketStyle == 1) _PacketType = "NA";
                if (this.PacketType == 4 && this.PacketStyle == 2) _PacketType = "Long Stay";
                if (this.PacketType == 4 && this.PacketStyle == 3) _PacketType = "Honeymoon";
                if (this.PacketType == 4 && this.PacketStyle == 4) _PacketType = "Sn";
                if (this.PacketType == 4 && this.PacketStyle == 5) _PacketType = "Children's action";
                if (this.PacketType == 4 && this.PacketStyle == 6) _PacketType = "Other Promotion";
                if (this.PacketType == 4 && this.PacketStyle == 7) _PacketType = "Turbo Eb";
                if (this.PacketType == 4 && this.PacketStyle == 8) _PacketType = "Extra";
                if (this.PacketType == 4 && this.PacketStyle == 9) _PacketType = "Day Promotion";
                if (this.PacketType == 4 && this.PacketStyle == 10) _PacketType = "Bonus";
                if (this.PacketType == 6) _PacketType = "Board Cost";
                return _PacketType;
            }
        }
        public string BuySale { get; set; }
        public Int16 Order { get; set; }
        public int Guaranty { get; set; }
        public byte CalcStyle { get; set; }
        public int HotelId { get; set; }
        public int BoardCostId { get; set; }
        public int GroupId { get; set; }
        public double BasicPrice { get; set; }
        /// <summary>
        /// SpoId only affects the label when PacketType is 0, where zero and positive values give
        /// different labels.
        /// </summary>
        public int SpoId { get; set; }
        public Nullable<DateTime> SalesDateBegin { get; set; }
        public Nullable<DateTime> SalesDateEnd { get; set; }

        public string Code1 { get; set; }
        /// <summary>
        /// Amount and PacketId are nullable, and string.Format renders null as an empty slot after
        /// its label.
        /// </summary>
        public override string ToString()
        {
            return

                string.Format("PacketId:{0} ,Amount:{1}  ,Remark:{2}  ,StayDay:{3} ,ContractId:{4}  ,PacketType:{5},GroupId:{6} ",PacketId,Amount,PacketRemark,StayDay,ContractId,PacketType,GroupId   );
        }

        public Nullable<double> SpoPrice { get; set; }

        /// <summary>
        /// Example: SpoPrice 120 and Amount 100 give 20; a null SpoPrice with Amount 100 gives
        /// -100; both null give 0.
        /// </summary>
        public double NetPrice
        {
            get { return this.SpoPrice.GetValueOrDefault(0) - this.Amount.GetValueOrDefault(0); }
        }

        public  Guid GuidId { get; set; }
        public int MainPacketId { get; set; }

        public  bool UsedContractOnSpo { get; set; }
        public  int Accommodation { get; set; }
        public Nullable<DateTime> PayDate { get; set; }
        public Nullable<double> PayPercent { get; set; }

    }
}
