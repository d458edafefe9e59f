/*
 * One daily line of a reservation detail: a stay date with amount, currency, packet and contract
 * ids, serialized as a data contract with every property a DataMember.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    [DataContract]
    public class XmlDailyDetail
    {
        /// <summary>
        /// Every field except RecId is nullable, so a partial day line carries nulls rather than
        /// zeros.
        /// </summary>
        [DataMember]
        public int? ReservationDetailId { get; set; }
        [DataMember]
        public int? CurrencyId { get; set; }
        [DataMember]
        public int? PacketId { get; set; }
        [DataMember]
        public int? ContractId { get; set; }
        [DataMember]
        public double? Amount { get; set; }
        [DataMember]
        public short? StayDay { get; set; }
        [DataMember]
        public DateTime? StayDate { get; set; }
        [DataMember]
        public int RecId { get; set; }
    }
}
