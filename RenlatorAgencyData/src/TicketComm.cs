/*
 * Pairs a Ticket with a TicketCommission and a boolean IlkSatir. Each is wrapped in a plain
 * get/set property over a private field.
 */
namespace Renlator.Agency.Data
{
    public class TicketComm
    {
        private Ticket ticket;
        /// <summary>
        /// TCom exposes this field. Both references default to null, and IlkSatir defaults to
        /// false.
        /// </summary>
        private TicketCommission tcomm;
        private bool ilkSatir;
        public Ticket Ticket
        {
            get
            {
                return ticket;
            }
            set
            {
                ticket = value;
            }
        }
        public TicketCommission TCom
        {
            get
            {
                return tcomm;
            }
            set
            {
                tcomm = value;
            }
        }
        public bool IlkSatir
        {
            get
            {
                return ilkSatir;
            }
            set
            {
                ilkSatir = value;
            }
        }
    }
}
