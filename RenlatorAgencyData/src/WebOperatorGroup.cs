/*
 * Operator group reference: Name, Code and an int RecId.
 */
namespace Renlator.Agency.Data
{
    public class WebOperatorGroup
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public int RecId { get; set; }
    }
}
