/*
 * One room code under a release.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlReleaseRoomType
    {
        public int RecId { get; set; }
        public int ReleaseId { get; set; }
        public string RoomCode { get; set; }

        /// <summary>
        /// Shows the item as its room code, or as null when unset.
        /// </summary>
        public override string ToString()
        {
            return RoomCode;
        }
    }
}
