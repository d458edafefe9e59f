/*
 * Wraps server endpoints for tour checks and for contract, accommodation, collection and
 * reference-data updates as blocking REST calls on the shared Client. Every public method except
 * CreateCombinations gets its request from a private builder, and CreateCombinations builds its
 * own request inline. The builder creates a RestRequest on a resource path, switches the body
 * format to JSON, fills each {name} placeholder with AddUrlSegment and attaches any payload with
 * AddBody. The public method then executes the request, passes any status other than 200 OK to
 * HandleError and deserializes the response content with JsonConvert into its return type.
 * UpdateCombineList and CreateCombinations raise the shared client's timeout first, and that
 * setting stays on the client for later requests.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds a GET whose tour id and date go into the query string while the packet id list
        /// travels as a JSON array body. For example, TourId 7 yields
        /// Tour/TourLimitControl?TourId=7&amp;tourdate= followed by the date in the DateFormat
        /// pattern.
        /// </summary>
        private RestRequest TourLimitControlRestRequest(int TourId, DateTime tourdate, List<int> PacketId)
        {
            // The Xml format given to the constructor is replaced on the next line, so JSON is the
            // format AddBody actually uses.
            RestRequest request = new RestRequest("Tour/TourLimitControl?TourId={TourId}&tourdate={tourdate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            // AddBody serializes with whatever serializer is on the request when it runs, so this
            // assignment has to come before AddBody and not after it.
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourId", TourId.ToString());
            // The date goes out as text in the shared DateFormat pattern, so only the parts of the
            // DateTime that the pattern includes reach the server, and the server has to parse
            // that same pattern.
            request.AddUrlSegment("tourdate", tourdate.ToString(DateFormat));
            // The list is serialized in its current order, and an empty list is sent as an empty
            // JSON array.
            request.AddBody(PacketId);
            return request;
        }

        public List<returnMessage> TourLimitControl(int TourId, DateTime tourdate, List<int> PacketId)
        {
            // The builder only prepares the request; nothing is sent until Execute on the next
            // line.
            RestRequest request = TourLimitControlRestRequest(TourId, tourdate, PacketId);
            // Execute blocks the calling thread until a response arrives or the client's timeout
            // elapses.
            IRestResponse response = Client.Execute(request);
            // Only 200 counts as success, so other 2xx codes such as 201 or 204 also go to
            // HandleError. If HandleError returns instead of throwing, the content below is still
            // deserialized.
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            // The response body is read as a JSON array of returnMessage objects, so a single
            // object in the response would not map onto the list type.
            List<returnMessage> obj = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
            return obj;
        }

        /// <summary>
        /// Both ids go into the query string and the request carries no body. For example, ticketId
        /// 12 and RecId 3 give ticketId=12&amp;RecId=3.
        /// </summary>
        private RestRequest TourVehicleTicketTransferControlRestRequest(int ticketId, int RecId)
        {
            RestRequest request = new RestRequest("Tour/TourVehicleTicketTransferControl?ticketId={ticketId}&RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ticketId", ticketId.ToString());
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }

        /// <summary>
        /// The response is read as one TourVehicleTicket object, not as a returnMessage, so callers
        /// get the ticket data straight back.
        /// </summary>
        public TourVehicleTicket TourVehicleTicketTransferControl(int ticketId, int RecId)
        {
            RestRequest request = TourVehicleTicketTransferControlRestRequest(ticketId, RecId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            TourVehicleTicket obj = JsonConvert.DeserializeObject<TourVehicleTicket>(response.Content);
            return obj;
        }

        /// <summary>
        /// The deletion is sent as a PUT carrying only the record id in the query string, with no
        /// body.
        /// </summary>
        private RestRequest DeleteAccommodationByIdRestRequest(int recId)
        {
            // The resource path is Contract/DeleteAccommodationTypeById, which does not match the
            // method name, so search for the path when tracing this call on the server side.
            RestRequest request = new RestRequest("Contract/DeleteAccommodationTypeById?recId={recId}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the server's single returnMessage for the delete and applies the same 200-only
        /// success check as the other calls.
        /// </summary>
        public returnMessage DeleteAccommodationById(int recId)
        {
            RestRequest request = DeleteAccommodationByIdRestRequest(recId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Sends one AccommodationType as the JSON body, with nothing in the query string, so every
        /// member the serializer reaches goes to the server.
        /// </summary>
        private RestRequest updateAccommodationTypeRestRequest(AccommodationType oType)
        {
            RestRequest request = new RestRequest("Contract/updateAccommodationType", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oType);
            return request;
        }

        /// <summary>
        /// Sends the update and reads the reply as a single returnMessage.
        /// </summary>
        public returnMessage updateAccommodationType(AccommodationType oType)
        {
            RestRequest request = updateAccommodationTypeRestRequest(oType);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Same shape as the single-object builder, but the body is a JSON array of
        /// AccommodationType items sent in list order.
        /// </summary>
        private RestRequest updateAccommodationTypeListRestRequest(List<AccommodationType> oList)
        {
            RestRequest request = new RestRequest("Contract/updateAccommodationTypeList", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            return request;
        }

        /// <summary>
        /// The whole list goes in one request, and one returnMessage comes back for the batch
        /// rather than one per item.
        /// </summary>
        public returnMessage updateAccommodationTypeList(List<AccommodationType> oList)
        {
            RestRequest request = updateAccommodationTypeListRestRequest(oList);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Uses the WithReturn path; the body is the same list shape as
        /// updateAccommodationTypeList.
        /// </summary>
        private RestRequest updateAccommodationTypeListWithReturnRestRequest(List<AccommodationType> oList)
        {
            RestRequest request = new RestRequest("Contract/updateAccommodationTypeListWithReturn", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            return request;
        }

        /// <summary>
        /// Unlike updateAccommodationTypeList, the reply is deserialized as a list of
        /// AccommodationType instead of a returnMessage, so callers receive the objects the server
        /// sends back.
        /// </summary>
        public List<AccommodationType> updateAccommodationTypeListWithReturn(List<AccommodationType> oList)
        {
            RestRequest request = updateAccommodationTypeListWithReturnRestRequest(oList);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            List<AccommodationType> obj = JsonConvert.DeserializeObject<List<AccommodationType>>(response.Content);
            return obj;
        }

        /// <summary>
        /// This builder and the Bank and Board builders after it differ only in their Service1 path
        /// and in the single object serialized as the body.
        /// </summary>
        private RestRequest UpdateAuthorityRestRequest(Authority oAuthority)
        {
            RestRequest request = new RestRequest("Service1/UpdateAuthority", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oAuthority);
            return request;
        }

        /// <summary>
        /// Sends the Authority object and returns the server's returnMessage after the usual status
        /// check.
        /// </summary>
        public returnMessage UpdateAuthority(Authority oAuthority)
        {
            RestRequest request = UpdateAuthorityRestRequest(oAuthority);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Puts the Bank object in the JSON body under the Service1/UpdateBank path.
        /// </summary>
        private RestRequest UpdateBankRestRequest(Bank oBank)
        {
            RestRequest request = new RestRequest("Service1/UpdateBank", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oBank);
            return request;
        }

        /// <summary>
        /// Same execute, check and deserialize steps as the other single-object updates.
        /// </summary>
        public returnMessage UpdateBank(Bank oBank)
        {
            RestRequest request = UpdateBankRestRequest(oBank);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Puts the Board object in the JSON body under the Service1/UpdateBoard path.
        /// </summary>
        private RestRequest UpdateBoardRestRequest(Board oBoard)
        {
            RestRequest request = new RestRequest("Service1/UpdateBoard", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oBoard);
            return request;
        }

        /// <summary>
        /// Returns a single returnMessage for the Board update.
        /// </summary>
        public returnMessage UpdateBoard(Board oBoard)
        {
            RestRequest request = UpdateBoardRestRequest(oBoard);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Takes a whole list of CodeCaption items and sends it as one JSON array in a single PUT.
        /// </summary>
        private RestRequest UpdateCodeCaptionRestRequest(List<CodeCaption> oCodeCaption)
        {
            RestRequest request = new RestRequest("Service1/UpdateCodeCaption", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCodeCaption);
            return request;
        }

        /// <summary>
        /// One returnMessage covers the entire CodeCaption list.
        /// </summary>
        public returnMessage UpdateCodeCaption(List<CodeCaption> oCodeCaption)
        {
            RestRequest request = UpdateCodeCaptionRestRequest(oCodeCaption);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// The Collect list goes in the body and formName goes in the query string. The order of
        /// AddBody and AddUrlSegment does not matter, because the {formName} placeholder is
        /// replaced only when the request's address is built at execution.
        /// </summary>
        private RestRequest UpdateCollectRestRequest(List<Collect> oCollectList, string formName)
        {
            RestRequest request = new RestRequest("Service1/UpdateCollect?formName={formName}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCollectList);
            // formName.ToString() throws NullReferenceException on a null formName, so the call
            // fails here before anything is sent.
            request.AddUrlSegment("formName", formName.ToString());
            return request;
        }

        /// <summary>
        /// Sends the Collect list under the given form name and returns one returnMessage for the
        /// batch.
        /// </summary>
        public returnMessage UpdateCollect(List<Collect> oCollectList, string formName)
        {
            RestRequest request = UpdateCollectRestRequest(oCollectList, formName);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Six values go into the query string and the Collect list goes in the body; every
        /// placeholder in the path has a matching AddUrlSegment call below.
        /// </summary>
        private RestRequest UpdateCollectGroupRestRequest(List<Collect> oCollectList, DateTime CollectDate, string Voucher, string Remark, short PayentMethod, bool Cancel, decimal returnTotal)
        {
            RestRequest request = new RestRequest("Service1/UpdateCollectGroup?CollectDate={CollectDate}&Voucher={Voucher}&Remark={Remark}&PayentMethod={PayentMethod}&Cancel={Cancel}&returnTotal={returnTotal}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCollectList);
            // Formatted with DateFormat like the other dates. The total uses the invariant
            // culture; the other values use the current culture's ToString.
            request.AddUrlSegment("CollectDate", CollectDate.ToString(DateFormat));
            // Voucher.ToString() and the Remark call after it throw NullReferenceException on a
            // null argument, so both strings must be non-null even when empty.
            request.AddUrlSegment("Voucher", Voucher.ToString());
            request.AddUrlSegment("Remark", Remark.ToString());
            // The short is sent as plain digits, for example 2 becomes PayentMethod=2.
            request.AddUrlSegment("PayentMethod", PayentMethod.ToString());
            // bool.ToString gives "True" or "False" with a capital letter, so the server sees
            // Cancel=True rather than lowercase true.
            request.AddUrlSegment("Cancel", Cancel.ToString());
            // The decimal is formatted with the invariant culture, so 12.5 is always sent as
            // "12.5" whatever the current culture's separator.
            request.AddUrlSegment("returnTotal", returnTotal.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return request;
        }

        /// <summary>
        /// Passes every argument straight to the builder and returns the single returnMessage for
        /// the grouped collection.
        /// </summary>
        public returnMessage UpdateCollectGroup(List<Collect> oCollectList, DateTime CollectDate, string Voucher, string Remark, short PayentMethod, bool Cancel, decimal returnTotal)
        {
            RestRequest request = UpdateCollectGroupRestRequest(oCollectList, CollectDate, Voucher, Remark, PayentMethod, Cancel, returnTotal);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Sends only the Collect list as the body, with no query parameters, unlike UpdateCollect
        /// and UpdateCollectList.
        /// </summary>
        private RestRequest UpdateCollectInvoiceRestRequest(List<Collect> oCollectList)
        {
            RestRequest request = new RestRequest("Service1/UpdateCollectInvoice", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCollectList);
            return request;
        }

        /// <summary>
        /// Returns one returnMessage for the whole invoice batch.
        /// </summary>
        public returnMessage UpdateCollectInvoice(List<Collect> oCollectList)
        {
            RestRequest request = UpdateCollectInvoiceRestRequest(oCollectList);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Same body and formName handling as UpdateCollect, including the NullReferenceException
        /// on a null formName, but sent to the UpdateCollectList path.
        /// </summary>
        private RestRequest UpdateCollectListRestRequest(List<Collect> oCollectList, string formName)
        {
            RestRequest request = new RestRequest("Service1/UpdateCollectList?formName={formName}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCollectList);
            request.AddUrlSegment("formName", formName.ToString());
            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage for the list update.
        /// </summary>
        public returnMessage UpdateCollectList(List<Collect> oCollectList, string formName)
        {
            RestRequest request = UpdateCollectListRestRequest(oCollectList, formName);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// savetype is sent as decimal digits in the query string, for example 1 becomes
        /// savetype=1, and the payments go as a JSON array body.
        /// </summary>
        private RestRequest UpdateCollectPaymentListRestRequest(List<CollectPayment> CollectPaymentList, int savetype)
        {
            RestRequest request = new RestRequest("Service1/UpdateCollectPaymentList?savetype={savetype}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(CollectPaymentList);
            request.AddUrlSegment("savetype", savetype.ToString());
            return request;
        }

        /// <summary>
        /// The whole payment list is saved in one request under the given savetype.
        /// </summary>
        public returnMessage UpdateCollectPaymentList(List<CollectPayment> CollectPaymentList, int savetype)
        {
            RestRequest request = UpdateCollectPaymentListRestRequest(CollectPaymentList, savetype);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// The ticket id, the return flag and three cancel counts go into the query string, and the
        /// customer list goes in the body. The counts are sent as given, with no range check here,
        /// so for example a 0 goes out as CancelChild=0.
        /// </summary>
        private RestRequest UpdateCollectTicketRestRequest(int TicketId, bool ReturnTicket,int CancelAdult, int CancelChild,int  CancelBaby, List<TicketCustomer> oCustomerList)
        {
            RestRequest request = new RestRequest("Tour/UpdateCollectTicket?TicketId={TicketId}&ReturnTicket={ReturnTicket}&CancelAdult={CancelAdult}&CancelChild={CancelChild}&CancelBaby={CancelBaby}&", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString());
            // ReturnTicket is rendered as "True" or "False" by bool.ToString.
            request.AddUrlSegment("ReturnTicket", ReturnTicket.ToString());
            request.AddUrlSegment("CancelAdult", CancelAdult.ToString());
            request.AddUrlSegment("CancelChild", CancelChild.ToString());
            request.AddUrlSegment("CancelBaby", CancelBaby.ToString());
            // The customer list becomes the JSON array body; the query-string values are
            // unaffected by it.
            request.AddBody(oCustomerList);
            return request;
        }

        /// <summary>
        /// Returns one returnMessage for the ticket collection update.
        /// </summary>
        public returnMessage UpdateCollectTicket(int TicketId, bool ReturnTicket, int CancelAdult, int CancelChild, int CancelBaby, List<TicketCustomer> oCustomerList)
        {
            RestRequest request = UpdateCollectTicketRestRequest(TicketId, ReturnTicket, CancelAdult, CancelChild, CancelBaby, oCustomerList);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// The Combination list goes in the body, and recId, buySale and hotelId go into the query
        /// string as decimal digits.
        /// </summary>
        private RestRequest UpdateCombineListRestRequest(List<Combination> packetList, int recId, short buySale, int hotelId)
        {
            RestRequest request = new RestRequest("Contract/UpdateCombineList?recId={recId}&buySale={buySale}&hotelId={hotelId}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(packetList);
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }

        /// <summary>
        /// Builds the request first, then raises the timeout, then executes.
        /// </summary>
        public returnMessage UpdateCombineList(List<Combination> packetList, int recId, short buySale, int hotelId)
        {
            RestRequest request = UpdateCombineListRestRequest(packetList, recId, buySale, hotelId);
            // RestSharp reads Timeout in milliseconds, so 600000 allows ten minutes. The value is
            // set on the shared client and is not reset afterwards, so every later request through
            // the same client keeps the ten-minute limit unless something sets it again.
            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            // A response that arrives within the longer limit is handled the same way as in the
            // other calls.
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Builds its POST inline instead of through a separate builder. The only input is packetId
        /// in the query string, and no body is attached.
        /// </summary>
        public returnMessage CreateCombinations(int packetId )
        {
            RestRequest request = new RestRequest("Contract/CreateCombinations?packetId={packetId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("packetId", packetId.ToString());

            // Applies the same ten-minute timeout to the shared client as UpdateCombineList, and
            // it likewise stays in effect for later calls.
            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Serializes one Commission as the body for Service1/UpdateCommission.
        /// </summary>
        private RestRequest UpdateCommissionRestRequest(Commission oCommission)
        {
            RestRequest request = new RestRequest("Service1/UpdateCommission", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCommission);
            return request;
        }

        /// <summary>
        /// Returns the returnMessage for the Commission update after the 200 check.
        /// </summary>
        public returnMessage UpdateCommission(Commission oCommission)
        {
            RestRequest request = UpdateCommissionRestRequest(oCommission);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Serializes one Company as the body for Service1/UpdateCompany.
        /// </summary>
        private RestRequest UpdateCompanyRestRequest(Company oCompany)
        {
            RestRequest request = new RestRequest("Service1/UpdateCompany", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCompany);
            return request;
        }

        /// <summary>
        /// Same execute, check and deserialize sequence as the other Service1 updates.
        /// </summary>
        public returnMessage UpdateCompany(Company oCompany)
        {
            RestRequest request = UpdateCompanyRestRequest(oCompany);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Sends the Contract object as the body to the Contract controller path, not to Service1.
        /// </summary>
        private RestRequest UpdateContractRestRequest(Contract oContract)
        {
            RestRequest request = new RestRequest("Contract/UpdateContract", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oContract);
            return request;
        }

        /// <summary>
        /// Returns a single returnMessage for the whole Contract object.
        /// </summary>
        public returnMessage UpdateContract(Contract oContract)
        {
            RestRequest request = UpdateContractRestRequest(oContract);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Only contractId is sent, in the query string of a Service1 path, and there is no body.
        /// </summary>
        private RestRequest UpdateContractIdFromPacketRestRequest(int contractId)
        {
            RestRequest request = new RestRequest("Service1/UpdateContractIdFromPacket?contractId={contractId}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the returnMessage for the contract id update.
        /// </summary>
        public returnMessage UpdateContractIdFromPacket(int contractId)
        {
            RestRequest request = UpdateContractIdFromPacketRestRequest(contractId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Serializes one ContractLetter as the body for Contract/UpdateContractLetter.
        /// </summary>
        private RestRequest UpdateContractLetterRestRequest(ContractLetter oContractLetter)
        {
            RestRequest request = new RestRequest("Contract/UpdateContractLetter", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oContractLetter);
            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage after the usual status handling.
        /// </summary>
        public returnMessage UpdateContractLetter(ContractLetter oContractLetter)
        {
            RestRequest request = UpdateContractLetterRestRequest(oContractLetter);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Serializes one ContractPeriod as the body for Contract/updateContractPeriod.
        /// </summary>
        private RestRequest updateContractPeriodRestRequest(ContractPeriod oPeriod)
        {
            RestRequest request = new RestRequest("Contract/updateContractPeriod", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oPeriod);
            return request;
        }

        /// <summary>
        /// Same single-object update pattern, returning one returnMessage.
        /// </summary>
        public returnMessage updateContractPeriod(ContractPeriod oPeriod)
        {
            RestRequest request = updateContractPeriodRestRequest(oPeriod);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }

        /// <summary>
        /// Clears two navigation members on every item before serializing, so the body carries each
        /// room price without its nested AccommodationType and ContractPeriod objects.
        /// </summary>
        private RestRequest updateContractRoomPriceRestRequest(List<ContractRoomPrice> oList, int contractId)
        {
            RestRequest request = new RestRequest("Contract/updateContractRoomPrice", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // A null list throws NullReferenceException here, before any request is built; an
            // empty list skips the loop and is sent as an empty array.
            foreach (var item in oList)
            {
                // The items are changed in place, so after the call the caller's ContractRoomPrice
                // objects still have both members set to null. Callers that need those values must
                // reload them or keep their own copies.
                item.AccommodationType = null; item.ContractPeriod = null;                
            }
            // AddBody runs after the loop, so the serialized JSON reflects the cleared members.
            request.AddBody(oList);
            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage for the price list after the 200 check.
        /// </summary>
        public returnMessage updateContractRoomPrice(List<ContractRoomPrice> oList, int contractId)
        {
            RestRequest request = updateContractRoomPriceRestRequest(oList, contractId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            returnMessage obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
    }
}
