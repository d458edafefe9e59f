/*
 * Carries one transfer leg for a customer: origin and destination ids with type codes, a date, a
 * transfer type and the customer's age data, with no logic.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerTransferDetail
    {
        public int RecId { get; set; }

        public Nullable<int> FromID { get; set; }

        public Nullable<int> ToId { get; set; }

        /// <summary>
        /// FromType and ToType are plain ints that read 0 when unset, while FromID and ToId may be
        /// null, so a type can exist without an id.
        /// </summary>
        public int FromType { get; set; }

        public int ToType { get; set; }

        public Nullable<DateTime> TransferDate { get; set; }

        public Nullable<int> TransferType { get; set; }

        public int CustomerId { get; set; }

        public Nullable<DateTime> BirthDate{ get; set; }

        public Nullable<byte> Age { get; set; }
    }
}
