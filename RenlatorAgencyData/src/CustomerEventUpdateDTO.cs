/*
 * Asks for an update to the event record RecId, carrying a code, an EventEditType value and a
 * Delete flag.
 */
namespace Renlator.Agency.Data
{
    public class CustomerEventUpdateDTO
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public EventEditType EditType { get; set; }
        public bool Delete { get; set; }
    }
}
