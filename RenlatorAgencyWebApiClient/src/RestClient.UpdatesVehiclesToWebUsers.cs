/*
 * Wraps the server's update endpoints, plus two Settings calls, as synchronous methods on the
 * partial RestClient. Most operations come as a pair: a private builder sets the route, HTTP verb,
 * serializer and either a JSON body or values for URL placeholders. A public method passes that
 * request to the shared Client, hands any non-200 response to HandleError, and then deserializes
 * the content with Newtonsoft into a returnMessage, a ticket list or a string. Calls that take
 * several arguments wrap them in one request object, because a request carries a single body. The
 * only state these methods share is the Client instance.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Sends a fuel fiche update and returns the server's returnMessage. The request itself
        /// comes from the UpdateVehicleFuelFicheRestRequest builder of the partial class.
        /// </summary>
        public returnMessage UpdateVehicleFuelFiche(VehicleFuelFiche oFiche)
        {
            // The request is built fresh on every call, so no body or URL segment carries over
            // between calls.
            var request = UpdateVehicleFuelFicheRestRequest(oFiche);
            var response = Client.Execute(request);

            // Only status 200 counts as success here, so any other code goes to HandleError,
            // including other 2xx codes such as 204. If HandleError returns rather than throws,
            // execution goes on to deserialize whatever content came back.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The response body is read as JSON for a returnMessage. An empty body makes
            // DeserializeObject return null, so callers may receive null.
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Builds the PUT for the Service1 vehicle management lock route, with the whole
        /// TourVehicle as the JSON body.
        /// </summary>
        private RestRequest UpdateVehicleManagementLockRestRequest(TourVehicle oVehicle)
        {
            // The Xml format passed to the constructor does not last: the next step replaces it
            // with Json before the body is added.
            var request = new RestRequest("Service1/UpdateVehicleManagementLock", Method.PUT, DataFormat.Xml);


            // The order matters here. RestSharp's AddBody picks its serializer from RequestFormat
            // at the moment it is called. If these two settings were moved below AddBody, the
            // vehicle would be serialized with the format given in the constructor instead.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The TourVehicle becomes the entire request body. No URL segments are used, so every
            // value the server needs must be a property of this object.
            request.AddBody(oVehicle);

            return request;
        }

        /// <summary>
        /// Executes the lock request and returns the decoded returnMessage. It follows the same
        /// status check and deserialization path as every other update call in this class.
        /// </summary>
        public returnMessage UpdateVehicleManagementLock(TourVehicle oVehicle)
        {
            var request = UpdateVehicleManagementLockRestRequest(oVehicle);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Unlike the Service1 calls, this one targets the Tour route group. It sends the
        /// TourVehicleCostDef as a JSON PUT body.
        /// </summary>
        private RestRequest UpdateTourVehicleCostDefRestRequest(TourVehicleCostDef oTourVehicleCostDef)
        {
            var request = new RestRequest("Tour/UpdateTourVehicleCostDef", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTourVehicleCostDef);

            return request;
        }

        /// <summary>
        /// Sends a tour vehicle cost definition update and returns the server's returnMessage after
        /// the usual check for status 200.
        /// </summary>
        public returnMessage UpdateTourVehicleCostDef(TourVehicleCostDef oTourVehicleCostDef)
        {
            var request = UpdateTourVehicleCostDefRestRequest(oTourVehicleCostDef);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Takes three arguments but can send only one body, so they are packed into a single
        /// UpdateTourVehicleForTransferRequest before serialization.
        /// </summary>
        private RestRequest UpdateTourVehicleForTransferRestRequest(TourVehicle oVehicle, List<TourVehicleTicket> DigerTvTickets, List<TourVehicle> DigerAraclar)
        {
            var request = new RestRequest("Tour/UpdateTourVehicleForTransfer", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The property names of the wrapper object become the JSON member names the Tour
            // endpoint receives. Renaming a property here, or on the wrapper type, changes the
            // payload the server sees.
            UpdateTourVehicleForTransferRequest body = new UpdateTourVehicleForTransferRequest() { oVehicle = oVehicle, DigerTvTickets = DigerTvTickets, DigerAraclar = DigerAraclar };
            request.AddBody(body);

            return request;
        }

        /// <summary>
        /// Executes the transfer update for one vehicle, together with the extra ticket and vehicle
        /// lists, and returns the decoded returnMessage.
        /// </summary>
        public returnMessage UpdateTourVehicleForTransfer(TourVehicle oVehicle, List<TourVehicleTicket> DigerTvTickets, List<TourVehicle> DigerAraclar)
        {
            var request = UpdateTourVehicleForTransferRestRequest(oVehicle, DigerTvTickets, DigerAraclar);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Combines a ticket list, a list of integer ids and one integer flag into the
        /// UpdateTourVehicleTicketListRequest wrapper for a PUT to the Tour route.
        /// </summary>
        private RestRequest UpdateTourVehicleTicketListRestRequest(List<TourVehicleTicket> oList, List<int> Others, int AracSil)
        {
            var request = new RestRequest("Tour/UpdateTourVehicleTicketList", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AracSil is an int and is always serialized, so 0 is sent explicitly rather than
            // being left out. The two lists are serialized as given, and a null list travels as
            // null.
            UpdateTourVehicleTicketListRequest body = new UpdateTourVehicleTicketListRequest() { oList = oList, Others = Others, AracSil = AracSil };
            request.AddBody(body);

            return request;
        }

        /// <summary>
        /// This is the only update here that returns data rather than a returnMessage: the server
        /// replies with the resulting TourVehicleTicket list.
        /// </summary>
        public List<TourVehicleTicket> UpdateTourVehicleTicketList(List<TourVehicleTicket> oList, List<int> Others, int AracSil)
        {
            var request = UpdateTourVehicleTicketListRestRequest(oList, Others, AracSil);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The JSON array in the response is deserialized into a new List<TourVehicleTicket>.
            // For example, "[]" gives an empty list, while an empty body gives null.
            List<TourVehicleTicket> returnValue = JsonConvert.DeserializeObject<List<TourVehicleTicket>>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Builds a GET with no body. The vehicle id travels only in the query string.
        /// </summary>
        private RestRequest UpdateTicketShopCustomerRestRequest(int VehicleId)
        {
            // {VehicleId} is a placeholder that AddUrlSegment fills in below. For example,
            // VehicleId 42 gives Tour/UpdateTicketShopCustomer?VehicleId=42.
            var request = new RestRequest("Tour/UpdateTicketShopCustomer?VehicleId={VehicleId}", Method.GET, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The segment name must match the placeholder text exactly, including case. Otherwise
            // the braces stay in the URL as literal text.
            request.AddUrlSegment("VehicleId", VehicleId.ToString());

            return request;
        }

        /// <summary>
        /// Triggers the ticket shop customer update for one vehicle id and returns the server's
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateTicketShopCustomer(int VehicleId)
        {
            var request = UpdateTicketShopCustomerRestRequest(VehicleId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the TransferInfo object as the JSON body of a PUT to Service1/UpdateTransferInfo.
        /// </summary>
        private RestRequest UpdateTransferInfoRestRequest(TransferInfo oTransfer)
        {
            var request = new RestRequest("Service1/UpdateTransferInfo", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTransfer);

            return request;
        }

        /// <summary>
        /// Updates a transfer record and returns the returnMessage decoded from a 200 response.
        /// </summary>
        public returnMessage UpdateTransferInfo(TransferInfo oTransfer)
        {
            var request = UpdateTransferInfoRestRequest(oTransfer);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the same TransferInfo type as UpdateTransferInfo, but to the meeting time route.
        /// Which fields the server uses is decided by the endpoint, not by this builder.
        /// </summary>
        private RestRequest UpdateTransferInfoMeetingTimeRestRequest(TransferInfo oTransfer)
        {
            var request = new RestRequest("Service1/UpdateTransferInfoMeetingTime", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTransfer);

            return request;
        }

        public returnMessage UpdateTransferInfoMeetingTime(TransferInfo oTransfer)
        {
            var request = UpdateTransferInfoMeetingTimeRestRequest(oTransfer);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Also takes a TransferInfo body, this time routed to
        /// Service1/UpdateTransferInfoFlightDate.
        /// </summary>
        private RestRequest UpdateTransferInfoFlightDateRestRequest(TransferInfo oTransfer)
        {
            var request = new RestRequest("Service1/UpdateTransferInfoFlightDate", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTransfer);

            return request;
        }

        public returnMessage UpdateTransferInfoFlightDate(TransferInfo oTransfer)
        {
            var request = UpdateTransferInfoFlightDateRestRequest(oTransfer);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends all three values in the query string and no body, even though the verb is PUT.
        /// </summary>
        private RestRequest UpdateTransferMeetingTimeRestRequest(int vehicleId, string time, int Ttype)
        {
            // Three placeholders are filled in below. For example, vehicleId 7, time "10:30" and
            // Ttype 2 give ...UpdateTransferMeetingTime?vehicleId=7&time=10:30&Ttype=2 before any
            // encoding the library applies.
            var request = new RestRequest("Service1/UpdateTransferMeetingTime?vehicleId={vehicleId}&time={time}&Ttype={Ttype}", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("vehicleId", vehicleId.ToString());
            // The time string goes into the URL exactly as the caller formatted it. The server has
            // to parse that format.
            request.AddUrlSegment("time", time);
            request.AddUrlSegment("Ttype", Ttype.ToString());

            return request;
        }

        /// <summary>
        /// Sets the meeting time for one vehicle and transfer type and returns the decoded
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateTransferMeetingTime(int vehicleId, string time, int Ttype)
        {
            var request = UpdateTransferMeetingTimeRestRequest(vehicleId, time, Ttype);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends a TransferPrice object as the JSON PUT body to the Service1 price route.
        /// </summary>
        private RestRequest UpdateTransferPriceRestRequest(TransferPrice oTransfer)
        {
            var request = new RestRequest("Service1/UpdateTransferPrice", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTransfer);

            return request;
        }

        public returnMessage UpdateTransferPrice(TransferPrice oTransfer)
        {
            var request = UpdateTransferPriceRestRequest(oTransfer);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Mixes both channels: the id list goes in the JSON body, and the remark text goes in the
        /// query string.
        /// </summary>
        private RestRequest UpdateTransferRemarkRestRequest(List<int> recidler, string TransferRemark)
        {
            // Only TransferRemark has a placeholder. The ids never appear in the URL.
            var request = new RestRequest("Service1/UpdateTransferRemark?TransferRemark={TransferRemark}", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The List<int> is serialized as a JSON array. For example, ids 3 and 5 become [3,5].
            request.AddBody(recidler);
            // Calling ToString on a string returns the same text. It does make the remark a
            // required argument, though: a null TransferRemark throws NullReferenceException
            // before the request is sent.
            request.AddUrlSegment("TransferRemark", TransferRemark.ToString());

            return request;
        }

        /// <summary>
        /// Applies one remark to every id in recidler and returns the decoded returnMessage.
        /// </summary>
        public returnMessage UpdateTransferRemark(List<int> recidler, string TransferRemark)
        {
            var request = UpdateTransferRemarkRestRequest(recidler, TransferRemark);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the whole list of transfer vehicle details as one JSON array in a single PUT.
        /// </summary>
        private RestRequest UpdateTransferVehicleDetailRestRequest( List<TransferVehicleDetail> oTransferVehicleDetailList)
        {
            var request = new RestRequest("Service1/UpdateTransferVehicleDetail", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTransferVehicleDetailList);

            return request;
        }

        /// <summary>
        /// Updates all the given detail rows in one round trip and returns the server's
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateTransferVehicleDetail(List<TransferVehicleDetail> oTransferVehicleDetailList)
        {
            var request = UpdateTransferVehicleDetailRestRequest(oTransferVehicleDetailList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the User object as the JSON PUT body to Service1/UpdateUser.
        /// </summary>
        private RestRequest UpdateUserRestRequest(User oUser)
        {
            var request = new RestRequest("Service1/UpdateUser", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oUser);

            return request;
        }

        public returnMessage UpdateUser(User oUser)
        {
            var request = UpdateUserRestRequest(oUser);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the user form rights as one JSON array, so the whole set travels in a single
        /// request.
        /// </summary>
        private RestRequest UpdateUserFormRightRestRequest(List<UserFormRight> oUserFormRightList)
        {
            var request = new RestRequest("Service1/UpdateUserFormRight", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oUserFormRightList);

            return request;
        }

        public returnMessage UpdateUserFormRight(List<UserFormRight> oUserFormRightList)
        {
            var request = UpdateUserFormRightRestRequest(oUserFormRightList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends a single UserGroup object as the JSON PUT body.
        /// </summary>
        private RestRequest UpdateUserGroupRestRequest(UserGroup oUserGroup)
        {
            var request = new RestRequest("Service1/UpdateUserGroup", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oUserGroup);

            return request;
        }

        public returnMessage UpdateUserGroup(UserGroup oUserGroup)
        {
            var request = UpdateUserGroupRestRequest(oUserGroup);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the user group form right list as one JSON array to its Service1 route.
        /// </summary>
        private RestRequest UpdateUserGroupFormRightRestRequest(List<UserGroupFormRight> oUserGroupFormRightList)
        {
            var request = new RestRequest("Service1/UpdateUserGroupFormRight", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oUserGroupFormRightList);

            return request;
        }

        public returnMessage UpdateUserGroupFormRight(List<UserGroupFormRight> oUserGroupFormRightList)
        {
            var request = UpdateUserGroupFormRightRestRequest(oUserGroupFormRightList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the user group right list as a JSON array body.
        /// </summary>
        private RestRequest UpdateUserGroupRightRestRequest(List<UserGroupRight> oUserGroupRightList)
        {
            var request = new RestRequest("Service1/UpdateUserGroupRight", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oUserGroupRightList);

            return request;
        }

        public returnMessage UpdateUserGroupRight(List<UserGroupRight> oUserGroupRightList)
        {
            var request = UpdateUserGroupRightRestRequest(oUserGroupRightList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the user panel right list as a JSON array in a single PUT.
        /// </summary>
        private RestRequest UpdateUserPanelRightRestRequest(List<UserPanelRight> oUserPanelRightList)
        {
            var request = new RestRequest("Service1/UpdateUserPanelRight", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oUserPanelRightList);

            return request;
        }

        public returnMessage UpdateUserPanelRight(List<UserPanelRight> oUserPanelRightList)
        {
            var request = UpdateUserPanelRightRestRequest(oUserPanelRightList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the user right list as a JSON array to Service1/UpdateUserRight.
        /// </summary>
        private RestRequest UpdateUserRightRestRequest(List<UserRight> oUserRightList)
        {
            var request = new RestRequest("Service1/UpdateUserRight", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oUserRightList);

            return request;
        }

        public returnMessage UpdateUserRight(List<UserRight> oUserRightList)
        {
            var request = UpdateUserRightRestRequest(oUserRightList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends a Vehicle object as the JSON body. This is a different type from the TourVehicle
        /// used by the lock and transfer calls.
        /// </summary>
        private RestRequest UpdateVehicleRestRequest(Vehicle oVehicle)
        {
            var request = new RestRequest("Service1/UpdateVehicle", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oVehicle);

            return request;
        }

        public returnMessage UpdateVehicle(Vehicle oVehicle)
        {
            var request = UpdateVehicleRestRequest(oVehicle);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the VehicleCompany object as the JSON PUT body.
        /// </summary>
        private RestRequest UpdateVehicleCompanyRestRequest(VehicleCompany oVehicleCompany)
        {
            var request = new RestRequest("Service1/UpdateVehicleCompany", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oVehicleCompany);

            return request;
        }

        public returnMessage UpdateVehicleCompany(VehicleCompany oVehicleCompany)
        {
            var request = UpdateVehicleCompanyRestRequest(oVehicleCompany);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the VehicleType object as the JSON PUT body to Service1/UpdateVehicleType.
        /// </summary>
        private RestRequest UpdateVehicleTypeRestRequest(VehicleType oVehicleType)
        {
            var request = new RestRequest("Service1/UpdateVehicleType", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oVehicleType);

            return request;
        }

        public returnMessage UpdateVehicleType(VehicleType oVehicleType)
        {
            var request = UpdateVehicleTypeRestRequest(oVehicleType);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Sends the WebUser object as the JSON PUT body. This goes to its own route, separate from
        /// UpdateUser.
        /// </summary>
        private RestRequest UpdateWebUserRestRequest(WebUser oWebUser)
        {
            var request = new RestRequest("Service1/UpdateWebUser", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oWebUser);

            return request;
        }

        public returnMessage UpdateWebUser(WebUser oWebUser)
        {
            var request = UpdateWebUserRestRequest(oWebUser);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Packs a TourVehicle and its list of transfer records into one
        /// UptateTransferVehicleRequest body. The spelling of the route and of the type is kept
        /// exactly as the server and the wrapper define it.
        /// </summary>
        private RestRequest UptateTransferVehicleRestRequest(TourVehicle oVehicle, List<TransferInfo> TransferInfoList)
        {
            var request = new RestRequest("Service1/UptateTransferVehicle", Method.PUT, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Only these two properties are set on the wrapper, so any other members it has are
            // sent with their default values.
            UptateTransferVehicleRequest body = new UptateTransferVehicleRequest() { oVehicle = oVehicle, TransferInfoList=TransferInfoList };
            request.AddBody(body);

            return request;
        }

        /// <summary>
        /// Sends the combined vehicle and transfer list update and returns the decoded
        /// returnMessage.
        /// </summary>
        public returnMessage UptateTransferVehicle(TourVehicle oVehicle, List<TransferInfo> TransferInfoList)
        {
            var request = UptateTransferVehicleRestRequest(oVehicle, TransferInfoList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            returnMessage returnValue = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return returnValue;
        }

        /// <summary>
        /// Builds a GET to Settings/GetDataversion with no body and no URL segments.
        /// </summary>
        private RestRequest GetDataversionRequest()
        {
            var request = new RestRequest("Settings/GetDataversion", Method.GET, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();


            return request;
        }

        /// <summary>
        /// Reads the data version from the server as a string.
        /// </summary>
        public string GetDataversion()
        {
            var request = GetDataversionRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)  HandleError(response);
            // The content is parsed as a JSON string literal, not taken as raw text. For example,
            // a body of "\"abc\"" gives abc, while an unquoted body makes Newtonsoft throw a
            // JsonReaderException.
            var stringValue = JsonConvert.DeserializeObject<string>(response.Content);

            return stringValue;
        }

        /// <summary>
        /// Builds a GET to Settings/CheckDatabase that carries the given version value in the query
        /// string.
        /// </summary>
        private RestRequest CheckDatabaseRequest(string version)
        {
            // The placeholder is named {version}, but the query parameter it fills is dataVersion.
            // The AddUrlSegment call below must use the placeholder name, not the parameter name.
            var request = new RestRequest("Settings/CheckDatabase?dataVersion={version}", Method.GET, DataFormat.Xml);


            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // The version text is placed into the URL as given, so a value such as the one
            // returned by GetDataversion can be passed straight through.
            request.AddUrlSegment("version", version);


            return request;
        }
    }
}
