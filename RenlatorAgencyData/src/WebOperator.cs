/*
 * Flat operator record of code, name and RecId, with no other data.
 */
namespace Renlator.Agency.Data
{
    public class WebOperator
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int RecId { get; set; }

    }
}
