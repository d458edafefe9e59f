/*
 * Holds a record id, a group id, a form id and a form name.
 */
namespace Renlator.Agency.Data
{
    public class TourOflineFormGroup
    {
        public int RecId { get; set; }
        public int GroupId { get; set; }
        public int FormId { get; set; }
        public string FormName { get; set; }
    }
}
