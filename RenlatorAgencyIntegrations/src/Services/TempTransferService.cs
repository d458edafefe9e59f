/*
 * Transfer counterpart of the temp ticket service, built on OnlyTransferService and its Client.
 * GetTransferFromTemp fetches temp transfers with fixed status 0 and type 2. SaveTransfer writes a
 * record and marks it on the passed-in object: IsIntegrated becomes true on success and false when
 * the save returns a non-zero ErrorType, in which case the message is also returned.
 * ChangeReservationStatus updates the temp record identified by its GroupId.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Integrations.Services
{
    public class TempTransferService : OnlyTransferService
    {
        public override List<OnlyTransferTemp> GetTransferFromTemp(TempTransferRequest request)
        {
            // Status 0 and Type 2 are fixed here and do not depend on the request argument.
            var reservationReq = new TempReservationRequest
            {
                Status = 0,
                Type = 2
            };

            var list = Client.GetTempTransfer(reservationReq);
            return list;
        }
        public override WebMessage SaveTransfer(OnlyTransferTemp item)
        {
            var retVal = new WebMessage();
            var result= Client.SaveTransferDb(item);
            // Mutates the caller's item: it is first marked integrated, then reset below if the
            // save reports an error.
            item.IsIntegrated = true;
            if (result.ErrorType!=0)
            {
                item.IsIntegrated = false;
                retVal.Description = result.Message;
            }

            return retVal;
        }
        public override WebMessage ChangeReservationStatus(OnlyTransferTemp res, int Status)
        {
            var retVal = new WebMessage();
            var tempR = new TempReservationRequest()
            {
                RecId = res.GroupId,
                Status = Status
            };

            var result=Client.ChangeTempResStatus(tempR);
            retVal.Description = result.Message;

            return retVal;
        }
    }
}
