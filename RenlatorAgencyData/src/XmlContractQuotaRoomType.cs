/*
 * One room code under a quota, with an optional adult count.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlContractQuotaRoomType
    {
        public int RecId { get; set; }
        public int QuotaId { get; set; }
        public string RoomCode { get; set; }
        public byte? Adult { get; set; }
        /// <summary>
        /// Shows the item as its room code, or as null when RoomCode is unset.
        /// </summary>
        public override string ToString()
        {
            return RoomCode;
        }
    }
}
