/*
 * A board record with a code, a name and a nullable flag marking the main board.
 */
namespace Renlator.Agency.Data
{
    public class IntBoard
    {
        public string Code { get; set; }

        public bool? IsMainBoard { get; set; }

        public string Name { get; set; }

        public int RecId { get; set; }
    }
}
