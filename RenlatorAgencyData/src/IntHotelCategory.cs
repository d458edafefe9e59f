/*
 * A hotel category record holding an id, a code and a name.
 */
namespace Renlator.Agency.Data
{
    public class IntHotelCategory
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
