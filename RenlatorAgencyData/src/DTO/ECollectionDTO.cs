/*
 * Carries one collection request as a flat data object: amount and currency, a payee, the Paid,
 * Cancel and Deleted flags, record/update/delete audit fields, and two nested lists. Each
 * ECollectionPaymentDTO in ECollectionPayments can point back here through its ECollection
 * property and its ECollectionId, so the two types form a two-way object graph.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data.DTO
{
    public class ECollectionDTO
    {
        public Guid Id { get; set; }

        public string Url { get; set; }

        public int RecId { get; set; }

        public Guid? CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string CompanyLogo { get; set; }

        public string Email { get; set; }

        public decimal Amount { get; set; }

        public string Currency { get; set; }

        public string PayeeNote { get; set; }

        public bool Paid { get; set; }

        public bool Cancel { get; set; }

        /// <summary>
        /// Has no initializer, so it is null rather than empty until assigned; the same holds for
        /// ECollectionInfos.
        /// </summary>
        public List<ECollectionPaymentDTO> ECollectionPayments { get; set; }

        public string PaymentLink { get; set; }

        public string RefCode { get; set; }

        /// <summary>
        /// ECollectionPacketType has no zero member, so an unset value is 0 and names none of its
        /// members.
        /// </summary>
        public ECollectionPacketType ECollectionPacketType { get; set; }

        public int From { get; set; }

        public decimal? Rate { get; set; }

        public List<ECollectionInfoDTO> ECollectionInfos { get; set; }

        public string RecordEmail { get; set; }

        public DateTime? RecordDate { get; set; }

        public string RecordUser { get; set; }

        public DateTime? UpdateDate { get; set; }

        public string UpdateUser { get; set; }

        public bool Deleted { get; set; }

        public DateTime? DeleteDate { get; set; }

        public string DeleteUser { get; set; }

        /// <summary>
        /// Defaults to Date (0) when unset; EndTime beside it is a free string that nothing here
        /// parses.
        /// </summary>
        public EcollectionEndType EcollectionEndType { get; set; }

        public string EndTime { get; set; }
    }

}
