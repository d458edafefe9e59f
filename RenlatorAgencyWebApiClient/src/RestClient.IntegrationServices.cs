/*
 * Wraps the partner-integration, reservation and excursion-feed routes of the web API as blocking
 * calls. Each public method takes its request from a private builder, executes it on Client and
 * hands any answer other than 200 to HandleError. It then parses the content with JsonConvert for
 * the Integratiion and Reservation routes, or with XmlSerializer through ReadTezResponse for the
 * excursion routes. Builders put values in query placeholders such as {recId} and fill them with
 * AddUrlSegment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region Integration services

        private RestRequest GetServiceAddressRestRequest(int recId, ConfigType type)
        {
            var request = new RestRequest("Integratiion/GetServiceAddress?recId={recId}&type={type}", Method.GET, DataFormat.Xml);
            // Json here replaces the Xml given to the constructor and decides how a body would be
            // serialized; the answer itself is read by JsonConvert whatever the format says.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Fills {recId} and {type}; the enum is sent as its number, so recId 42 with a type
            // numbered 1 gives recId=42&type=1.
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("type", ((int)type).ToString());
            return request;
        }

        /// <summary>
        /// The partner connections stored for a contract, package or stop sale.
        /// </summary>
        public List<IntegrationConfig> GetServiceAddress(int recId, ConfigType type)
        {
            var request = GetServiceAddressRestRequest(recId, type);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            return JsonConvert.DeserializeObject<List<IntegrationConfig>>(response.Content);
        }

        private RestRequest ChangeTempResStatusRestRequest(TempReservationRequest request)
        {
            var restRequest = new RestRequest("Integratiion/ChangeTempResStatus", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            // The object is only stored here; it is serialized as JSON when the request executes,
            // and a POST keeps its body, unlike a GET whose body UrlSegmentRestClient removes.
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Sets the status of a temp reservation or transfer (RecId, Status).
        /// </summary>
        public returnMessage ChangeTempResStatus(TempReservationRequest request)
        {
            var restRequest = ChangeTempResStatusRestRequest(request);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // An ErrorType above 0 reports a failure even on a 200 answer, with the reason in
            // Message.
            return JsonConvert.DeserializeObject<returnMessage>(response.Content);
        }

        private RestRequest PasifReservationForDetailRestRequest(int recId)
        {
            var request = new RestRequest("Reservation/PasifReservationForDetail?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Makes a replaced reservation detail passive.
        /// </summary>
        public returnMessage PasifReservationForDetail(int recId)
        {
            var request = PasifReservationForDetailRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            return JsonConvert.DeserializeObject<returnMessage>(response.Content);
        }

        private RestRequest MoveConfirmHistoryRestRequest(string sourceStringId)
        {
            var request = new RestRequest("Reservation/MoveConfirmHistory?sourceStringId={sourceStringId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The id is URL-encoded when filled in, so a value "a b&c" arrives as a%20b%26c and
            // cannot split the query.
            request.AddUrlSegment("sourceStringId", sourceStringId);
            return request;
        }

        /// <summary>
        /// Moves the confirm history of a replaced detail to the detail that replaces it.
        /// </summary>
        public returnMessage MoveConfirmHistory(string sourceStringId)
        {
            var request = MoveConfirmHistoryRestRequest(sourceStringId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            return JsonConvert.DeserializeObject<returnMessage>(response.Content);
        }

        #endregion

        #region TEZ excursions

        private RestRequest TezLoginRestRequest()
        {
            // No JSON serializer is set: nothing is posted and the answer is read as XML. The
            // credentials travel in the query string, URL-encoded when filled.
            var request = new RestRequest("login?username={username}&password={password}", Method.GET, DataFormat.Xml);
            request.AddUrlSegment("username", UserName);
            request.AddUrlSegment("password", Password);
            return request;
        }

        /// <summary>
        /// Logs in to the excursion feed with the client's credentials; the session stays in the
        /// client's cookies.
        /// </summary>
        public TezTourResponse TezLogin()
        {
            var request = TezLoginRestRequest();
            // The session cookie is kept only when Client has a CookieContainer, which the
            // three-argument constructor creates; later calls on the same Client send it back.
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            return ReadTezResponse(response.Content);
        }

        private RestRequest GetTezTourTicketsRestRequest(DateTime tourDate)
        {
            var request = new RestRequest("excursions?date={date}", Method.GET, DataFormat.Xml);
            // Only the day goes out, as four-digit year, month and day joined by dashes; the time
            // part of tourDate is dropped.
            request.AddUrlSegment("date", tourDate.ToString("yyyy-MM-dd"));
            return request;
        }

        /// <summary>
        /// The excursions sold for a tour day.
        /// </summary>
        public TezTourResponse GetTezTourTickets(DateTime tourDate)
        {
            var request = GetTezTourTicketsRestRequest(tourDate);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            return ReadTezResponse(response.Content);
        }

        private static TezTourResponse ReadTezResponse(string content)
        {
            // XmlSerializer throws InvalidOperationException when the content is not a
            // TezTourResponse document, and StringReader throws on null content, so a bad answer
            // surfaces as an exception rather than null.
            using (var reader = new StringReader(content))
                return (TezTourResponse)new XmlSerializer(typeof(TezTourResponse)).Deserialize(reader);
        }

        #endregion
    }
}
