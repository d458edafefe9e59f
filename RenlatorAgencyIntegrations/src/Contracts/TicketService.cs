/*
 * Base for ticket integrations whose subclasses read tickets from the temporary store, save each
 * ticket and change its status, sharing a Defination object and a RestClient.
 */
using Renlator.Agency.Data;
using Renlator.Agency.WebApiClient;
using System.Collections.Generic;

namespace Renlator.Agency.Integrations.Contracts
{
    public abstract class TicketService
    {
        public ReservationServiceDefination Defination { get; set; }

        /// <summary>
        /// No constructor here assigns it, so it is null until a caller or subclass sets it.
        /// </summary>
        public RestClient Client { get; set; }

        /// <summary>
        /// Defination stays null until a subclass calls this, since the class declares no
        /// constructor that does so.
        /// </summary>
        protected void InitializeObject()
        {
            Defination = new ReservationServiceDefination();
        }

        public abstract List<FenriroTicketModel> GetTicketFromTemp(TempTransferRequest request);

        public abstract WebMessage SaveTicketDb(FenriroTicketModel item);

        public abstract WebMessage ChangeTicketStatus(FenriroTicketModel res, int Status);
    }
}
