/*
 * A form row with its record id, short name and full name.
 */
namespace Renlator.Agency.Data
{
    public class FormDto
    {
        public int RecId { get; set; }
        public string FormName { get; set; }
        public string FullName { get; set; }
    }
}
