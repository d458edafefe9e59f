/*
 * Minimal operator record of an id, a code and a name.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlOperator
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
