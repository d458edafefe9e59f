/*
 * Ticket service that reads, saves and re-statuses temporary ticket records through the inherited
 * Client. GetTicketFromTemp always requests records with status 0 and type 2. SaveTicketDb reports
 * a message only when the save returns a non-zero ErrorType, so an empty Description means the
 * save went through. ChangeTicketStatus addresses the record by the ticket's GroupId and passes
 * back whatever message the status call returns.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Integrations.Services
{
    public class TempTicketService : TicketService
    {
        public override List<FenriroTicketModel> GetTicketFromTemp(TempTransferRequest request)
        {
            // The filter is fixed to Status 0 and Type 2 and does not depend on the request
            // argument.
            var reservationReq = new TempReservationRequest
            {
                Status = 0,
                Type = 2
            };

            var list = Client.GetTempTicket(reservationReq);
            return list;
        }
        public override WebMessage SaveTicketDb(FenriroTicketModel item)
        {
            var retVal = new WebMessage();
            var result = Client.SaveTicketDb(item);
            // Any non-zero ErrorType counts as failure; on success Description is left unset.
            if (result.ErrorType != 0)
            {
                retVal.Description = result.Message;
            }

            return retVal;
        }
        public override WebMessage ChangeTicketStatus(FenriroTicketModel res, int Status)
        {
            var retVal = new WebMessage();
            var tempR = new TempReservationRequest()
            {
                RecId = res.GroupId,
                Status = Status
            };

            var result = Client.ChangeTempTicketStatus(tempR);
            // The message is copied whether or not the status change succeeded, so callers cannot
            // use Description alone to detect failure.
            retVal.Description = result.Message;

            return retVal;
        }
    }
}
