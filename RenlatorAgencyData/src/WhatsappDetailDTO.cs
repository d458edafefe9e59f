/*
 * Holds one phone entry with a Guid id, an optional definition id, and default and deleted flags.
 */
using System;

namespace Renlator.Agency.Data
{
    public class WhatsappDetailDTO
    {
        public Guid Id { get; set; }
        public Guid? WhatsappDefinitionId { get; set; }
        public string Phone { get; set; }
        public bool IsDefault { get; set; }
        public bool Deleted { get; set; }
    }
}
