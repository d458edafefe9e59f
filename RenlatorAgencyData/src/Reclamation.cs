/*
 * Carries buy and sale figures for one reservation detail. These are rates, invoice numbers and
 * dates, remarks, and amounts with currency ids in parallel plain, M and RM sets, plus four
 * nullable bool lock and control flags. Every member except RecId is nullable or a string, so an
 * unset value stays null.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Renlator.Agency.Data
{
    public class Reclamation
    {

        public Nullable<double> BuyRate { get; set; }
        public Nullable<double> SaleRate { get; set; }

        public Nullable<byte> ReservationType { get; set; }

        public int RecId { get; set; }

        public string BuyRemark { get; set; }

        public string BuyInvNo { get; set; }

        public Nullable<System.DateTime> BuyInvDate { get; set; }

        public string SaleRemark { get; set; }

        public string SaleInvNo { get; set; }

        public Nullable<System.DateTime> SaleInvDate { get; set; }


        public Nullable<int> ResDetailId { get; set; }

        public Nullable<int> OperatorId { get; set; }

        public string Voucher { get; set; }

        public Nullable<System.DateTime> CheckinDate { get; set; }

        public Nullable<System.DateTime> CheckOutDate { get; set; }

        /// <summary>
        /// Pax and room counts are nullable shorts, the same types ReservationDetailInfo uses for
        /// its counts.
        /// </summary>
        public Nullable<short> Adult { get; set; }

        public Nullable<short> Child { get; set; }

        public Nullable<short> Baby { get; set; }

        public Nullable<short> RoomNumber { get; set; }

        public Nullable<byte> AccommodationType { get; set; }

        public Nullable<double> Amount { get; set; }

        public Nullable<double> BuyAmount { get; set; }

        public Nullable<int> HotelId { get; set; }

        public Nullable<int> SaleCurrencyId { get; set; }

        public Nullable<int> BuyCurrencyId { get; set; }

        /// <summary>
        /// Each amount pairs by prefix with a currency id: BuyMAmount with BuyMCurrencyId,
        /// SaleRMAmount with SaleRMCurrencyId, and so on.
        /// </summary>
        public Nullable<double> BuyMAmount { get; set; }

        public Nullable<double> SaleMAmount { get; set; }

        public Nullable<double> BuyRMAmount { get; set; }

        public Nullable<double> SaleRMAmount { get; set; }

        public Nullable<int> BuyMCurrencyId { get; set; }

        public Nullable<int> SaleMCurrencyId { get; set; }

        public Nullable<int> BuyRMCurrencyId { get; set; }

        public Nullable<int> SaleRMCurrencyId { get; set; }


        /// <summary>
        /// Each flag has three states, true, false or null when unset, so a plain bool test needs
        /// GetValueOrDefault or a null check.
        /// </summary>
        public Nullable<bool> BLock { get; set; }

        public Nullable<bool> BControl { get; set; }

        public Nullable<bool> SLock { get; set; }

        public Nullable<bool> SControl { get; set; }


      
    }
}
