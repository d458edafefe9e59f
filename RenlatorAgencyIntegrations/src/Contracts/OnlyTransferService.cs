/*
 * Declares what a transfer-only integration provides: fetching OnlyTransferTemp items for a
 * request, saving one item, and setting an item's status.
 */
using System.Collections.Generic;
using Renlator.Agency.Data;
using Renlator.Agency.WebApiClient;


namespace Renlator.Agency.Integrations.Contracts
{
    public abstract class OnlyTransferService
    {
        public ReservationServiceDefination Defination { get; set; }

        public RestClient Client { get; set; }

        /// <summary>
        /// No constructor calls this, so Defination stays null until a subclass calls it or assigns
        /// one.
        /// </summary>
        protected void InitializeObject()
        {

            Defination = new ReservationServiceDefination();
        }

        public abstract List<OnlyTransferTemp> GetTransferFromTemp(TempTransferRequest request);

        public abstract WebMessage SaveTransfer(OnlyTransferTemp item);

        public abstract WebMessage ChangeReservationStatus(OnlyTransferTemp res, int Status);
}
}
