/*
 * Extends BaseDTO with nullable record and update audit fields, plus a Deleted flag with its own
 * delete date and user.
 */
using System;

namespace Renlator.Agency.Data
{
    public class BaseDTOExtended : DTO.BaseDTO
    {
        public DateTime? RecordDate { get; set; }
        public string RecordUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DeleteDate { get; set; }
        public string DeleteUser { get; set; }
    }
}
