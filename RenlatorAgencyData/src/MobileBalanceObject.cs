/*
 * One balance row: text codes, a ticket number stored as a string, two non-nullable double amounts
 * and a tour date. Toplamlar and GenelToplam are typed as object, so they accept any value and
 * readers must cast what they get.
 */
using System;

namespace Renlator.Agency.Data
{
    public class MobileBalanceObject
    {
        public string Bolge { get; set; }
        public string CollectType { get; set; }
        public string CurencyCode { get; set; }
        public string GuideName { get; set; }
        public double IslemTutar { get; set; }
        public string RaporDoviz { get; set; }
        public string TicketNo { get; set; }
        public int RecId { get; set; }
        public string Tip { get; set; }
        public DateTime TourDate { get; set; }
        public string TourName { get; set; }
        public double Tutar { get; set; }
        public string Type { get; set; }
        public object Toplamlar { get; set; }
        public object GenelToplam { get; set; }
    }
}
