/*
 * A room record with an id, a code, a name and a nullable byte SdtFam.
 */
namespace Renlator.Agency.Data
{
    public class IntRoom
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public byte? SdtFam { get; set; }
    }
}
