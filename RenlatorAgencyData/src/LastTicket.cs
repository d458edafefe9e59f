/*
 * Holds an optional ticket number and its serial string.
 */
namespace Renlator.Agency.Data
{
    public class LastTicket
    {
        public int? TicketNo { get; set; }
        public string Serial { get; set; }
    }
}
