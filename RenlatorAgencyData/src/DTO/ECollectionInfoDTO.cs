using System;

namespace Renlator.Agency.Data.DTO
{
    /// <summary>
    /// Holds one detail line of a collection: guest names, stay dates, head counts, an amount with
    /// currency and rate, and a packet type. Both FirstName1/LastName1 and FirstName/LastName
    /// exist, as do Pax/Childs and Adult/Child, and no code here keeps the pairs in step.
    /// </summary>
    public class ECollectionInfoDTO
    {
        public string FirstName1 { get; set; }

        public string LastName1 { get; set; }

        public DateTime? RecordDate { get; set; }

        public DateTime? CheckInDate { get; set; }

        public DateTime? CheckOutDate { get; set; }

        public int? Pax { get; set; }

        public int? Childs { get; set; }

        public decimal? Amount { get; set; }

        public string Currency { get; set; }

        public string OfferId { get; set; }

        public int? Adult { get; set; }

        public int? Child { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// An unset value is 0, which is not a member of ECollectionPacketType.
        /// </summary>
        public ECollectionPacketType Type { get; set; }

        public string Email { get; set; }

        public decimal? Rate { get; set; }
    }
}
