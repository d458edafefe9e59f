
/*
 * Data holder pairing an integer id with one general description string.
 */
namespace Renlator.Agency.Data
{
    public class DescriptionResponse
    {
        public int Id { get; set; }        
        public string General { get; set; }        
    }
}
