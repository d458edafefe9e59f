using System.Linq;
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.WebApiClient.Classes;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        public RestClient()
        {
        }

        /// <summary>
        /// A client on the agency web API at baseUrl.
        /// </summary>
        public RestClient(string baseUrl)
        {
            Client = new UrlSegmentRestClient(baseUrl);
        }

        /// <summary>
        /// A client on the web API at baseUrl that keeps the credentials it logs in with.
        /// </summary>
        public RestClient(string baseUrl, string userName, string password) : this(baseUrl)
        {
            UserName = userName;
            Password = password;
            Client.CookieContainer = new System.Net.CookieContainer();
        }

        /// <summary>
        /// The settings the callback variants deserialize their answers with.
        /// </summary>
        public JsonSerializerSettings JsonSerializerSettings { get; set; } = new JsonSerializerSettings();

        /// <summary>
        /// The credentials of the last login.
        /// </summary>
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The folder under which a failed UpdateReservation is kept, to be sent again by
        /// ReTryToSaveActionForXml; empty keeps nothing.
        /// </summary>
        public string TempPath { get; set; }

        /// <summary>
        /// The client of the hotel-information API, made by GetAuthorizationToken.
        /// </summary>
        private RestSharp.RestClient informationClient;

        /// <summary>
        /// The JSON of the request's body as it is sent: RestSharp serializes a body only when it
        /// executes the request.
        /// </summary>
        private static string GetBodyJson(IRestRequest request)
        {
            var body = request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody);
            return body == null ? null : request.JsonSerializer.Serialize(body.Value);
        }
    }
}
