/*
 * Wraps a set of web API endpoints (reservations, contracts, agency notes, reports, integration
 * users, fuel costs, tour info and mobile messages) as synchronous calls on the shared RestClient.
 * Each endpoint is split into two methods: a private builder creates a RestRequest for a relative
 * resource, switches it to JSON and fills URL placeholders or a JSON body, and a public method
 * executes that request through Client. Any status other than 200 OK goes to HandleError, which
 * throws an Exception describing the response and the request. Otherwise the body is deserialized
 * with JsonConvert into the method's return type. Client and DateFormat are class members shared
 * by every call here.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds a POST to Reservation/UpdateReservationForGolf whose body is the given
        /// GolfReservation serialized as JSON; no URL parameters are sent.
        /// </summary>
        private RestRequest UpdateReservationForGolfRequest(GolfReservation request)
        {

            RestRequest restRequest = new RestRequest("Reservation/UpdateReservationForGolf", Method.POST, DataFormat.Xml);
            // The constructor was given DataFormat.Xml, so this switch must happen before AddBody,
            // because the format in force when the body is added decides how it is serialized.
            // Moving AddBody above this line would change the body's format.
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);


            return restRequest;
        }
        /// <summary>
        /// Executes the golf update and turns the JSON reply into a returnMessage. A non-200 status
        /// raises the exception built by HandleError instead of returning a value.
        /// </summary>
        public returnMessage UpdateReservationForGolf(GolfReservation request)
        {
            RestRequest restRequest = UpdateReservationForGolfRequest(request);
            var response = Client.Execute(restRequest);

            // Only exactly 200 counts as success, so a 201 or 204 from the server is also handed
            // to HandleError and thrown.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            // For a 200 reply the raw body text is parsed; an empty body yields null rather than
            // an exception.
            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }

        /// <summary>
        /// Builds a DELETE whose recId travels in the query string. AddUrlSegment replaces the
        /// {recId} token in the resource, so recId 42 gives
        /// Reservation/DeleteGolfReservationByDetail?recId=42.
        /// </summary>
        private RestRequest DeleteGolfReservationByDetailRequest(int recId)
        {

            RestRequest restRequest = new RestRequest("Reservation/DeleteGolfReservationByDetail?recId={recId}", Method.DELETE, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // The segment name must match the token inside the braces, or the placeholder is left
            // in the URL unreplaced.
            restRequest.AddUrlSegment("recId", recId.ToString());

            return restRequest;
        }

        /// <summary>
        /// Runs the delete and returns the server's returnMessage; only the recId in the URL is
        /// sent, with no body.
        /// </summary>
        public returnMessage DeleteGolfReservationByDetail(int recId)
        {
            RestRequest restRequest = DeleteGolfReservationByDetailRequest(recId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }

        /// <summary>
        /// Turns a failed response into an exception whose message holds the status description,
        /// the response content, the resource path and every request parameter. Every public method
        /// in this class calls it when the status is not 200 OK.
        /// </summary>
        public void HandleError(IRestResponse response)
        {
            // Without a request or a resource there is nothing to describe, so the method returns
            // without throwing and the caller goes on to deserialize the response body.
            if (response.Request == null) return;
            if (response.Request.Resource == null) return;

            string sError = "";
            string sRequest = response.Request.Resource.ToString();
            string sParameters = "";

            // Each parameter adds three lines: URL segments, bodies and other kinds are listed
            // alike, and Type tells which kind each one is. For DeleteGolfReservationByDetail(42)
            // this gives Name:recId, Type:UrlSegment, Value:42.
            foreach (var p in response.Request.Parameters)
            {
                sParameters += "Name:" + p.Name + "\r\n";
                sParameters += "Type:" + p.Type.ToString() + "\r\n";
                // A null Value prints as an empty string, so the ToString call cannot fail on it.
                sParameters += "Value:" + (p.Value ?? "").ToString() + "\r\n";
            }
            // sError is reassigned here, not appended to, so the message starts with the status
            // description. The raw content follows, then a separator line, the resource and the
            // parameter dump.
            sError = "StatusDescription:" + response.StatusDescription + "\r\n";
            sError += "Content   :" + response.Content + "\r\n";
            sError += "------------------------REQUEST-RESPONSE-------------------------------------\r\n";
            sError += "request   :" + sRequest + "\r\n";
            sError += "parameters:" + sParameters + "\r\n";

            // A plain Exception is thrown, so callers cannot tell failures apart by type; the
            // message text is the only detail they get.
            throw new Exception(sError);
        }



        /// <summary>
        /// Builds a GET with contractId in the query string; contractId 7 gives
        /// Contract/GetSpoRoomTypeByContract?contractId=7.
        /// </summary>
        private RestRequest GetSpoRoomTypeByContractRequest(int contractId)
        {

            RestRequest restRequest = new RestRequest("Contract/GetSpoRoomTypeByContract?contractId={contractId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("contractId", contractId.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns the SpoRoomDetail list the server sends; an empty JSON array gives an empty
        /// list.
        /// </summary>
        public List<SpoRoomDetail> GetSpoRoomTypeByContract(int contractId)
        {
            RestRequest restRequest = GetSpoRoomTypeByContractRequest(contractId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<SpoRoomDetail>>(response.Content);


            return oInfo;
        }

        /// <summary>
        /// Both values go in the query string, and bool.ToString gives True or False. So recId 5
        /// with isState true yields
        /// Reservation/UpdateReservationVisibleState?recId=5&amp;isState=True.
        /// </summary>
        private RestRequest UpdateReservationVisibleStateRequest(int recId, bool isState)
        {

            RestRequest restRequest = new RestRequest("Reservation/UpdateReservationVisibleState?recId={recId}&isState={isState}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString());
            restRequest.AddUrlSegment("isState", isState.ToString());

            return restRequest;
        }

        /// <summary>
        /// Sent as a GET even though it names an update, so every input rides in the URL and
        /// nothing is placed in a body.
        /// </summary>
        public returnMessage UpdateReservationVisibleState(int recId, bool isState)
        {
            RestRequest restRequest = UpdateReservationVisibleStateRequest(recId, isState);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }


        /// <summary>
        /// Builds a POST with the ReservationNoteInfo as its JSON body; no URL parameters are used.
        /// </summary>
        private RestRequest UpdateReservationRemarkRequest(ReservationNoteInfo reservation)
        {

            RestRequest restRequest = new RestRequest("Reservation/UpdateReservationRemark", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(reservation);
            return restRequest;
        }

        /// <summary>
        /// Executes the remark update, throws through HandleError on any non-200 status, and
        /// otherwise returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateReservationRemark(ReservationNoteInfo reservation)
        {
            RestRequest restRequest = UpdateReservationRemarkRequest(reservation);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Uses the same execute, check and deserialize sequence as the other calls, with its
        /// request built by UpdateAgencyNoteRequest below.
        /// </summary>
        public returnMessage UpdateAgencyNote(AgencyNote note)
        {
            RestRequest restRequest = UpdateAgencyNoteRequest(note);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Uses PUT to Service1/UpdateAgencyNote and carries the AgencyNote as the JSON body.
        /// </summary>
        private RestRequest UpdateAgencyNoteRequest(AgencyNote note)
        {

            RestRequest restRequest = new RestRequest("Service1/UpdateAgencyNote", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(note);
            return restRequest;
        }
        /// <summary>
        /// Returns the AgencyNote list for one RecId, sent in the query string by
        /// GetAgencyNotesRequest.
        /// </summary>
        public List<AgencyNote> GetAgencyNotes(int RecId)
        {
            RestRequest restRequest = GetAgencyNotesRequest(RecId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<AgencyNote>>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// The token {RecId} and the segment name "RecId" are spelled identically, and they must be
        /// renamed together or the value will not reach the URL.
        /// </summary>
        private RestRequest GetAgencyNotesRequest(int RecId)
        {

            RestRequest restRequest = new RestRequest("Service1/GetAgencyNotes?RecId={RecId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RecId", RecId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Unlike most calls here, this reply is read as a bare JSON boolean, so the body must be
        /// true or false. A returnMessage object in the body would fail to convert.
        /// </summary>
        public bool UpdateSpoNumber(int OperatorId, string SpoNo)
        {
            RestRequest restRequest = UpdateSpoNumberRequest(OperatorId, SpoNo);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<bool>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// OperatorId and SpoNo both go in the query string of a GET. SpoNo.ToString() throws a
        /// NullReferenceException when SpoNo is null, before any request is built.
        /// </summary>
        private RestRequest UpdateSpoNumberRequest(int OperatorId, string SpoNo)
        {

            RestRequest restRequest = new RestRequest("Report/UpdateSpoNumber?OperatorId={OperatorId}&SpoNo={SpoNo}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("OperatorId", OperatorId.ToString());
            restRequest.AddUrlSegment("SpoNo", SpoNo.ToString());

            return restRequest;
        }
        /// <summary>
        /// Sends a list of owner ids and returns the GuideCollectObject list the server produces
        /// for them.
        /// </summary>
        public List<GuideCollectObject> GetGuideCollectObject(List<int> OwnerId)
        {
            RestRequest restRequest = GetGuideCollectObjectRequest(OwnerId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<GuideCollectObject>>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// The OwnerId list is sent as a JSON array body of a PUT, so ids 3 and 7 travel as [3,7]
        /// rather than in the URL. An empty list sends [].
        /// </summary>
        private RestRequest GetGuideCollectObjectRequest(List<int> OwnerId)
        {

            RestRequest restRequest = new RestRequest("Report/GetGuideCollectObject", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(OwnerId);
            return restRequest;
        }
        /// <summary>
        /// Returns the CustomerEventObject list for a voucher and two DateTime values; a non-200
        /// status throws through HandleError.
        /// </summary>
        public List<CustomerEventObject> GetCustomerEventObject(string Voucher, DateTime SrcTransferType, DateTime TrgTransferType)
        {
            RestRequest restRequest = GetCustomerEventObjectRequest(Voucher, SrcTransferType, TrgTransferType);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<CustomerEventObject>>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Voucher.ToString() throws a NullReferenceException when Voucher is null, before any
        /// request is sent.
        /// </summary>
        private RestRequest GetCustomerEventObjectRequest(string Voucher, DateTime SrcTransferType, DateTime TrgTransferType)
        {

            RestRequest restRequest = new RestRequest("Report/GetCustomerEventObject?Voucher={Voucher}&SrcTransferType={SrcTransferType}&TrgTransferType={TrgTransferType}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("Voucher", Voucher.ToString());
            // Both DateTime values are formatted with the class's DateFormat pattern, so only the
            // parts that pattern includes reach the server. The same pattern governs both values,
            // so they always share one textual layout.
            restRequest.AddUrlSegment("SrcTransferType", SrcTransferType.ToString(DateFormat));
            restRequest.AddUrlSegment("TrgTransferType", TrgTransferType.ToString(DateFormat));

            return restRequest;
        }
        /// <summary>
        /// Executes the flag update and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateSrcTrgCameDetail(int RdcId, byte param, bool value)
        {
            RestRequest restRequest = UpdateSrcTrgCameDetailRequest(RdcId, param, value);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// param is a byte, so it is sent as its decimal value from 0 to 255, and value is sent as
        /// True or False. RdcId 12, param 3 and value true give
        /// Report/UpdateSrcTrgCameDetail?RdcId=12&amp;param=3&amp;value=True.
        /// </summary>
        private RestRequest UpdateSrcTrgCameDetailRequest(int RdcId, byte param, bool value)
        {

            RestRequest restRequest = new RestRequest("Report/UpdateSrcTrgCameDetail?RdcId={RdcId}&param={param}&value={value}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RdcId", RdcId.ToString());
            restRequest.AddUrlSegment("param", param.ToString());
            restRequest.AddUrlSegment("value", value.ToString());

            return restRequest;
        }
        /// <summary>
        /// Sends a list of TourVehicleId values and returns the CostSumObject list parsed from the
        /// reply.
        /// </summary>
        public List<CostSumObject> GetCostSumObject(List<int> TourVehicleId)
        {
            RestRequest restRequest = GetCostSumObjectRequest(TourVehicleId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<CostSumObject>>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Like GetGuideCollectObjectRequest, this puts the id list in a PUT body as a JSON array
        /// instead of the query string.
        /// </summary>
        private RestRequest GetCostSumObjectRequest(List<int> TourVehicleId)
        {

            RestRequest restRequest = new RestRequest("Report/GetCostSumObject", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(TourVehicleId);
            return restRequest;
        }
        /// <summary>
        /// Builds a GET with no parameters or body at all.
        /// </summary>
        private RestRequest GetIntegrationUsersRequest()
        {

            RestRequest restRequest = new RestRequest("Service1/GetIntegrationUsers", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Returns every IntegrationUser the server lists; an empty JSON array gives an empty list.
        /// </summary>
        public List<IntegrationUser> GetIntegrationUsers()
        {
            RestRequest restRequest = GetIntegrationUsersRequest();
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<IntegrationUser>>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Builds a POST carrying the IntegrationUser as its JSON body.
        /// </summary>
        private RestRequest UpdateIntegrationUserRequest(IntegrationUser integration)
        {

            RestRequest restRequest = new RestRequest("Service1/UpdateIntegrationUser", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(integration);
            return restRequest;
        }
        /// <summary>
        /// Sends the user update and returns the server's returnMessage; any non-200 status throws
        /// instead.
        /// </summary>
        public returnMessage UpdateIntegrationUser(IntegrationUser integration)
        {
            RestRequest restRequest = UpdateIntegrationUserRequest(integration);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }

        /// <summary>
        /// Builds a GET with recId in the query string; recId 3 gives
        /// Service1/GetIntegrationUser?recId=3.
        /// </summary>
        private RestRequest GetIntegrationUserRequest(int recId)
        {

            RestRequest restRequest = new RestRequest("Service1/GetIntegrationUser?recId={recId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Reads a single IntegrationUser object rather than a list; an empty 200 body yields null.
        /// </summary>
        public IntegrationUser GetIntegrationUser(int recId)
        {
            RestRequest restRequest = GetIntegrationUserRequest(recId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<IntegrationUser>(response.Content);


            return oInfo;
        }




        /// <summary>
        /// Returns the FuelCost list for one RecId.
        /// </summary>
        public List<FuelCost> GetFuelCost(int RecId)
        {
            RestRequest restRequest = GetFuelCostRequest(RecId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<FuelCost>>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Builds a GET to Tour/GetFuelCost; RecId 8 gives Tour/GetFuelCost?RecId=8.
        /// </summary>
        private RestRequest GetFuelCostRequest(int RecId)
        {

            RestRequest restRequest = new RestRequest("Tour/GetFuelCost?RecId={RecId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RecId", RecId.ToString());

            return restRequest;
        }

        /// <summary>
        /// Sends one FuelCost record and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateFuelCost(FuelCost oCurrency)
        {
            RestRequest restRequest = UpdateFuelCostRequest(oCurrency);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// The FuelCost passed in as oCurrency becomes the JSON body of a PUT to
        /// Tour/UpdateFuelCost.
        /// </summary>
        private RestRequest UpdateFuelCostRequest(FuelCost oCurrency)
        {

            RestRequest restRequest = new RestRequest("Tour/UpdateFuelCost", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(oCurrency);
            return restRequest;
        }
        /// <summary>
        /// Updates the confirm value for one record through a GET and returns the parsed
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateTicketConfirm(int recId, int confirm)
        {
            RestRequest restRequest = UpdateTicketConfirmRequest(recId, confirm);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Both integers go in the query string, so recId 9 with confirm 1 gives
        /// Tour/UpdateTicketConfirm?recId=9&amp;confirm=1.
        /// </summary>
        private RestRequest UpdateTicketConfirmRequest(int recId, int confirm)
        {

            RestRequest restRequest = new RestRequest("Tour/UpdateTicketConfirm?recId={recId}&confirm={confirm}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("recId", recId.ToString());
            restRequest.AddUrlSegment("confirm", confirm.ToString());

            return restRequest;
        }
        /// <summary>
        /// Sends the whole MobileInfoCustomer list in one call and returns a single returnMessage
        /// for all of it.
        /// </summary>
        public returnMessage UpdateInfoUpdateObject(List<MobileInfoCustomer> oTransferOperationList)
        {
            RestRequest restRequest = UpdateInfoUpdateObjectRequest(oTransferOperationList);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// The list is serialized as a JSON array in a PUT body; an empty list sends [].
        /// </summary>
        private RestRequest UpdateInfoUpdateObjectRequest(List<MobileInfoCustomer> oTransferOperationList)
        {

            RestRequest restRequest = new RestRequest("Tour/UpdateInfoUpdateObject", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(oTransferOperationList);
            return restRequest;
        }

        /// <summary>
        /// Combines both channels: the Lock flag travels in the URL and the record ids travel in
        /// the JSON body of a POST.
        /// </summary>
        public returnMessage LockMobileInfoCustomers(bool Lock, List<int> recIds)
        {
            RestRequest restRequest = LockMobileInfoCustomersRequest(Lock, recIds);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        private RestRequest LockMobileInfoCustomersRequest(bool Lock, List<int> recIds)
        {

            RestRequest restRequest = new RestRequest("Tour/LockMobileInfoCustomers?Lock={Lock}", Method.POST, DataFormat.Xml);

            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // The segment and the body are separate request parameters, and both are applied when
            // the request executes. Lock true with ids [4,5] posts [4,5] to
            // Tour/LockMobileInfoCustomers?Lock=True.
            restRequest.AddUrlSegment("Lock", Lock.ToString());
            restRequest.AddBody(recIds);


            return restRequest;
        }
        /// <summary>
        /// Callers may omit the last three arguments, which then default to false, 0 and 0. The
        /// reply is parsed as a list of InfoReportObject.
        /// </summary>
        public List<InfoReportObject> GetInfoCustomerDetail(DateTime SrcTransferDate, int GuideId, int region, bool withoutTransfer = false, int opId = 0, int opGrpId = 0)
        {
            RestRequest restRequest = GetInfoCustomerDetailRequest(SrcTransferDate, GuideId, region, withoutTransfer, opId, opGrpId);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<InfoReportObject>>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// The resource template holds eight tokens, and each one needs a matching AddUrlSegment.
        /// GetInfoCustomerDetail(date, 5, 2) gives
        /// GuideId=5&amp;region=2&amp;type=0&amp;HotelId=0&amp;withoutTransfer=False&amp;opId=0&amp;opGrpId=0
        /// after the date.
        /// </summary>
        private RestRequest GetInfoCustomerDetailRequest(DateTime SrcTransferDate, int GuideId, int region, bool withoutTransfer = false, int opId = 0, int opGrpId = 0)
        {

            RestRequest restRequest = new RestRequest("Tour/GetInfoCustomerDetail?SrcTransferDate={SrcTransferDate}&GuideId={GuideId}&region={region}&type={type}&HotelId={HotelId}&withoutTransfer={withoutTransfer}&opId={opId}&opGrpId={opGrpId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The date is formatted with the class's DateFormat pattern, like the other date
            // parameters in this class.
            restRequest.AddUrlSegment("SrcTransferDate", SrcTransferDate.ToString(DateFormat));
            restRequest.AddUrlSegment("GuideId", GuideId.ToString());
            restRequest.AddUrlSegment("region", region.ToString());
            // type and HotelId are not parameters of this method; they are fixed at 0 for every
            // call.
            restRequest.AddUrlSegment("type", "0");
            restRequest.AddUrlSegment("opId", opId.ToString());
            restRequest.AddUrlSegment("opGrpId", opGrpId.ToString());
            restRequest.AddUrlSegment("HotelId", "0");
            restRequest.AddUrlSegment("withoutTransfer", withoutTransfer.ToString());

            return restRequest;
        }
        /// <summary>
        /// Sends a list of InfoUpdateObject records and returns one returnMessage for the batch.
        /// </summary>
        public returnMessage UpdateInfoDetail(List<InfoUpdateObject> infObj)
        {
            RestRequest restRequest = UpdateInfoDetailRequest(infObj);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// The list goes as a JSON array in the body of a POST to Tour/UpdateInfoDetail.
        /// </summary>
        private RestRequest UpdateInfoDetailRequest(List<InfoUpdateObject> infObj)
        {

            RestRequest restRequest = new RestRequest("Tour/UpdateInfoDetail", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(infObj);
            return restRequest;
        }

        /// <summary>
        /// Returns the GuideMobileKey list from a GET with no parameters.
        /// </summary>
        public List<GuideMobileKey> GetGuideMobileKeyList()
        {
            RestRequest restRequest = GetGuideMobileKeyListRequest();
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<List<GuideMobileKey>>(response.Content);


            return oInfo;
        }
        private RestRequest GetGuideMobileKeyListRequest()
        {

            RestRequest restRequest = new RestRequest("Tour/GetGuideMobileKeyList", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            return restRequest;
        }
        /// <summary>
        /// Sends a message to one device and returns the reply as a string. The body must be a
        /// quoted JSON string, because unquoted plain text is not valid JSON and the parse would
        /// throw.
        /// </summary>
        public string SendMobileMessage(string msg, string DeviceID)
        {
            RestRequest restRequest = SendMobileMessageRequest(msg, DeviceID);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<string>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// Both msg and DeviceID go in the query string, and calling ToString on either one throws
        /// when it is null.
        /// </summary>
        private RestRequest SendMobileMessageRequest(string msg, string DeviceID)
        {

            RestRequest restRequest = new RestRequest("Tour/SendMobileMessage?msg={msg}&DeviceID={DeviceID}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("msg", msg.ToString());
            restRequest.AddUrlSegment("DeviceID", DeviceID.ToString());

            return restRequest;
        }
        /// <summary>
        /// Updates one pax value for a ticket and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateShopPax(int TicketId, int pax, string field)
        {
            RestRequest restRequest = UpdateShopPaxRequest(TicketId, pax, field);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }
        /// <summary>
        /// field is sent as text next to the two numbers; TicketId 4, pax 2 and field F give
        /// Tour/UpdateShopPax?TicketId=4&amp;pax=2&amp;field=F.
        /// </summary>
        private RestRequest UpdateShopPaxRequest(int TicketId, int pax, string field)
        {

            RestRequest restRequest = new RestRequest("Tour/UpdateShopPax?TicketId={TicketId}&pax={pax}&field={field}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("TicketId", TicketId.ToString());
            restRequest.AddUrlSegment("pax", pax.ToString());
            restRequest.AddUrlSegment("field", field.ToString());
            return restRequest;
        }
        /// <summary>
        /// Follows the same execute, status check and JSON parse steps with the request from
        /// UpdateShopCodesRequest, returning a returnMessage on a 200 reply.
        /// </summary>
        public returnMessage UpdateShopCodes(int TicketId, string field, string note)
        {
            RestRequest restRequest = UpdateShopCodesRequest(TicketId, field, note);
            var response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);

            var oInfo = JsonConvert.DeserializeObject<returnMessage>(response.Content);


            return oInfo;
        }


    }

}
