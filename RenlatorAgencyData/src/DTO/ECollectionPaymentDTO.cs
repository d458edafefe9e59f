using System;

namespace Renlator.Agency.Data.DTO
{
    /// <summary>
    /// Records one payment made against a collection, linked both by ECollectionId and by the
    /// ECollection reference.
    /// </summary>
    public class ECollectionPaymentDTO
    {
        public Guid ECollectionId { get; set; }

        public DateTime PaymentDate { get; set; }

        public string OrderId { get; set; }

        public string RefNo { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        public decimal Amount { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// Typed as ECollectionPaymentType, which is a separate type from PaymentType even though
        /// their numbers match.
        /// </summary>
        public ECollectionPaymentType PaymentType { get; set; }

        public Guid? VirtualPosId { get; set; }

        /// <summary>
        /// May be null while ECollectionId is set.
        /// </summary>
        public ECollectionDTO ECollection { get; set; }
    }
}
