/*
 * Exposes endpoints of the remote Service1 route as blocking, typed calls for users, user groups
 * and their rights, vehicles, vehicle companies, vehicle types, kilometers, monthly vehicle rents,
 * transfer vehicles, announcements and vouchers. Each public method pairs with a private builder.
 * The builder creates a RestRequest holding the route, the HTTP verb and the parameters. The
 * public method runs that request through the shared Client, hands any response whose status is
 * not OK to HandleError, and then turns response.Content into the result with JsonConvert. GET
 * builders fill {name} placeholders in the query string through AddUrlSegment, while POST builders
 * send their argument as a JSON body. Three calls skip the status check, and two of those convert
 * the raw content without JSON parsing.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {

        #region Request
        /// <summary>
        /// Builds a POST whose JSON body is a GetTransferVehicleListByIdListRequest holding both
        /// lists. The lists are not checked here, so whatever they hold, including null or no
        /// items, goes into the body object as given.
        /// </summary>
        private RestRequest GetTransferVehicleListByIdListRestRequest(List<int?> TransferInfoRecIdList, List<DateTime> dates)
        {
            RestSharp.RestRequest request;

            request = new RestRequest("Service1/GetTransferVehicleListByIdList", Method.POST);
            // RequestFormat Json makes RestSharp's AddBody write the body as JSON through the
            // request's JsonSerializer instead of as XML. Every POST builder here sets it before
            // calling AddBody.
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();
            var rbody = new GetTransferVehicleListByIdListRequest { TransferInfoRecIdList = TransferInfoRecIdList, dates = dates };

            request.AddBody(rbody);

            return request;
        }
        public List<TourVehicle> GetTransferVehicleListByIdList(List<int?> TransferInfoRecIdList, List<DateTime> dates)
        {
            var GetTransferVehicleListByIdListrRequest = GetTransferVehicleListByIdListRestRequest(TransferInfoRecIdList, dates);
            // Execute blocks until a response arrives. RestSharp reports a network failure through
            // the response object instead of throwing from this line, and its StatusCode is then
            // not OK, so that case also reaches HandleError below.
            IRestResponse response = Client.Execute(GetTransferVehicleListByIdListrRequest);

            // Only 200 counts as success. Any other code, 201 or 204 included, is passed to
            // HandleError.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // HandleError receives the whole response. Unless it throws, control falls through
                // to the parse step with the same content.
                HandleError(response);
            }

            // A body that is the JSON literal null yields a null list rather than an empty one, so
            // callers can see null as well as an empty list.
            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.TourVehicle>>(response.Content);
            return resultResult;
        }

        private RestRequest GetSecondTransferVehicleListRestRequest(int TourVehicleId)
        {
            RestSharp.RestRequest request;

            // The query string is part of the resource template. {TourVehicleId} is a placeholder
            // that AddUrlSegment replaces, matched by its exact name, case included.
            request = new RestRequest("Service1/GetSecondTransferVehicleList?TourVehicleId={TourVehicleId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            // This GET gets no body, so the serializer assigned here is never used for this
            // request. The same holds for every GET builder below.
            request.JsonSerializer = new JsonSerializer();

            // An int becomes plain digits. For example, 42 turns the resource into
            // GetSecondTransferVehicleList?TourVehicleId=42.
            request.AddUrlSegment("TourVehicleId", TourVehicleId.ToString());

            return request;
        }
        /// <summary>
        /// Returns TourVehicle items for the given id. The type is the same as
        /// GetTransferVehicleListByIdList returns, so results from both calls can be handled alike.
        /// </summary>
        public List<TourVehicle> GetSecondTransferVehicleList(int TourVehicleId)
        {
            var GetSecondTransferVehicleListRequest = GetSecondTransferVehicleListRestRequest(TourVehicleId);
            IRestResponse response = Client.Execute(GetSecondTransferVehicleListRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.TourVehicle>>(response.Content);
            return resultResult;
        }

        private RestRequest GetTSAnnounceRestRequest(int? GuideId, int? GuideTypeId, int LanguageId, int? ChiefGuideId, int? TransRegionId, int? RegionId)
        {
            RestSharp.RestRequest request;

            // There are six placeholders, one per parameter. Each is filled by the AddUrlSegment
            // call of the same name below, so renaming one side without the other breaks the
            // match.
            request = new RestRequest("Service1/GetTSAnnounce?GuideId={GuideId}&GuideTypeId={GuideTypeId}&LanguageId={LanguageId}&ChiefGuideId={ChiefGuideId}&TransRegionId={TransRegionId}&RegionId={RegionId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            // A nullable int with no value gives an empty string from ToString. For example,
            // GuideId null, GuideTypeId 3, LanguageId 1 and the rest null produce
            // GuideId=&GuideTypeId=3&LanguageId=1&ChiefGuideId=&TransRegionId=&RegionId=.
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("GuideTypeId", GuideTypeId.ToString());
            // LanguageId is the only non-nullable parameter of this call, so it always carries a
            // number.
            request.AddUrlSegment("LanguageId", LanguageId.ToString());
            request.AddUrlSegment("ChiefGuideId", ChiefGuideId.ToString());
            request.AddUrlSegment("TransRegionId", TransRegionId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());

            return request;
        }
        public List<TSAnnounce> GetTSAnnounce(int? GuideId, int? GuideTypeId, int LanguageId, int? ChiefGuideId, int? TransRegionId, int? RegionId)
        {
            var GetTSAnnounceRequest = GetTSAnnounceRestRequest(GuideId, GuideTypeId, LanguageId, ChiefGuideId, TransRegionId, RegionId);
            IRestResponse response = Client.Execute(GetTSAnnounceRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // Parsed into TSAnnounce items. The six inputs shape only the query string; they play
            // no part in this step.
            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.TSAnnounce>>(response.Content);
            return resultResult;
        }

        /// <summary>
        /// The whole User object is the POST body, not just a password field, so every property the
        /// serializer writes for User goes out with this request.
        /// </summary>
        private RestRequest ChangePassordRequest(Renlator.Agency.Data.User user)
        {
            RestSharp.RestRequest request;

            request = new RestRequest("Service1/ChangePassord", Method.POST);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();
            var rbody = user;

            request.AddBody(rbody);

            return request;
        }
        /// <summary>
        /// Returns one returnMessage from the Framework namespace, not a Data type. It is the same
        /// result type that UpdateVehicleRent returns.
        /// </summary>
        public returnMessage ChangePassord(Renlator.Agency.Data.User user)
        {
            var changePassordRequest = ChangePassordRequest(user);
            IRestResponse response = Client.Execute(changePassordRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserRestRequest(int recId)
        {
            RestSharp.RestRequest request;

            // recId reaches the query through the {recId} placeholder. GetUserGroup, GetVehicle,
            // GetVehicleCompany and GetVehicleType build their requests the same way, with the
            // same key.
            request = new RestRequest("Service1/GetUser?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }
        public Renlator.Agency.Data.User GetUser(int recId)
        {
            var GetUserRequest = GetUserRestRequest(recId);
            IRestResponse response = Client.Execute(GetUserRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // A JSON null body gives a null User, so callers may get null even after a 200
            // response.
            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Data.User>(response.Content);
            return resultResult;
        }

        private RestRequest getUserByCodeRestRequest(string userCode)
        {
            RestSharp.RestRequest request;

            // userCode is embedded in the query string by placeholder substitution, like the int
            // parameters elsewhere.
            request = new RestRequest("Service1/getUserByCode?userCode={userCode}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            // Calling ToString on a null string throws NullReferenceException before any request
            // is sent, so userCode must not be null. For a non-null string it returns the same
            // text.
            request.AddUrlSegment("userCode", userCode.ToString());

            return request;
        }
        public Renlator.Agency.Data.User getUserByCode(string userCode)
        {
            var getUserByCodeRequest = getUserByCodeRestRequest(userCode);
            IRestResponse response = Client.Execute(getUserByCodeRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Data.User>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserFormRightlistRestRequest(int userId)
        {
            RestSharp.RestRequest request;

            // Looked up by userId. The result type is UserFormRight, which differs from the
            // UserRight list that GetUserRightlist returns for the same key.
            request = new RestRequest("Service1/GetUserFormRightlist?userId={userId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("userId", userId.ToString());

            return request;
        }
        public List<UserFormRight> GetUserFormRightlist(int userId)
        {
            var GetUserFormRightlistRequest = GetUserFormRightlistRestRequest(userId);
            IRestResponse response = Client.Execute(GetUserFormRightlistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // Each element of the JSON array becomes one UserFormRight. An empty array gives an
            // empty list.
            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.UserFormRight>>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserGroupRestRequest(int recId)
        {
            RestSharp.RestRequest request;

            // Single-group lookup by recId. It pairs with GetUserGroupList, which returns all
            // groups without a parameter.
            request = new RestRequest("Service1/GetUserGroup?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }
        public Renlator.Agency.Data.UserGroup GetUserGroup(int recId)
        {
            var GetUserGroupRequest = GetUserGroupRestRequest(recId);
            IRestResponse response = Client.Execute(GetUserGroupRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // As with GetUser, a JSON null body yields a null UserGroup.
            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Data.UserGroup>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserGroupFormRightlistRestRequest(int userId)
        {
            RestSharp.RestRequest request;

            // The query key is userId, and the value is sent under that key unchanged.
            request = new RestRequest("Service1/GetUserGroupFormRightlist?userId={userId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("userId", userId.ToString());

            return request;
        }
        public List<UserGroupFormRight> GetUserGroupFormRightlist(int userId)
        {
            var GetUserGroupFormRightlistRequest = GetUserGroupFormRightlistRestRequest(userId);
            IRestResponse response = Client.Execute(GetUserGroupFormRightlistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.UserGroupFormRight>>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserGroupListRestRequest()
        {
            RestSharp.RestRequest request;

            // The resource has no placeholders, so no AddUrlSegment call is needed and the same
            // URL is requested on every call.
            request = new RestRequest("Service1/GetUserGroupList", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        public List<UserGroup> GetUserGroupList()
        {
            var GetUserGroupListRequest = GetUserGroupListRestRequest();
            IRestResponse response = Client.Execute(GetUserGroupListRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.UserGroup>>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserGroupRightlistRestRequest(int userId)
        {
            RestSharp.RestRequest request;

            // This request differs from GetUserGroupFormRightlist only in route and result type;
            // both send a userId.
            request = new RestRequest("Service1/GetUserGroupRightlist?userId={userId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("userId", userId.ToString());

            return request;
        }
        public List<UserGroupRight> GetUserGroupRightlist(int userId)
        {
            var GetUserGroupRightlistRequest = GetUserGroupRightlistRestRequest(userId);
            IRestResponse response = Client.Execute(GetUserGroupRightlistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.UserGroupRight>>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserlistRestRequest()
        {
            RestSharp.RestRequest request;

            // Requests every user in a single call with no filter or paging parameters.
            request = new RestRequest("Service1/GetUserlist", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        public List<User> GetUserlist()
        {
            var GetUserlistRequest = GetUserlistRestRequest();
            IRestResponse response = Client.Execute(GetUserlistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // The full response is held as one string in response.Content before JsonConvert reads
            // it, so the size of the list bounds the memory used here.
            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.User>>(response.Content);
            return resultResult;
        }

        private RestRequest getUserNameRestRequest(string userCode, string dbName)
        {
            RestSharp.RestRequest request;

            // Two string placeholders. Both are substituted by name, so their order in the
            // template does not matter.
            request = new RestRequest("Service1/getUserName?userCode={userCode}&dbName={dbName}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            // Both values are strings, so a null userCode or dbName throws NullReferenceException
            // at its ToString call.
            request.AddUrlSegment("userCode", userCode.ToString());
            request.AddUrlSegment("dbName", dbName.ToString());

            return request;
        }
        public string getUserName(string userCode, string dbName)
        {
            var getUserNameRequest = getUserNameRestRequest(userCode, dbName);
            // There is no status check here. Whatever content comes back, whether success or
            // error, goes straight to JsonConvert.
            IRestResponse response = Client.Execute(getUserNameRequest);
            // The content must be a JSON string literal. For example, "abc" with its quotes
            // becomes abc, while content that is not valid JSON, such as bare abc, makes
            // JsonConvert throw a JsonReaderException.
            return JsonConvert.DeserializeObject<string>(response.Content);
        }

        private RestRequest GetUserPanelRightlistRestRequest(int groupId)
        {
            RestSharp.RestRequest request;

            // This request is keyed by groupId rather than userId, unlike the other rights lists
            // in this class.
            request = new RestRequest("Service1/GetUserPanelRightlist?groupId={groupId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("groupId", groupId.ToString());

            return request;
        }
        public List<UserPanelRight> GetUserPanelRightlist(int groupId)
        {
            var GetUserPanelRightlistRequest = GetUserPanelRightlistRestRequest(groupId);
            IRestResponse response = Client.Execute(GetUserPanelRightlistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.UserPanelRight>>(response.Content);
            return resultResult;
        }

        private RestRequest GetUserRightlistRestRequest(int userId)
        {
            RestSharp.RestRequest request;

            // The user rights lookup uses the same userId key as the form-rights and group-rights
            // lists.
            request = new RestRequest("Service1/GetUserRightlist?userId={userId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("userId", userId.ToString());

            return request;
        }
        public List<UserRight> GetUserRightlist(int userId)
        {
            var GetUserRightlistRequest = GetUserRightlistRestRequest(userId);
            IRestResponse response = Client.Execute(GetUserRightlistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.UserRight>>(response.Content);
            return resultResult;
        }

        private RestRequest GetVehicleRestRequest(int recId)
        {
            RestSharp.RestRequest request;

            // The vehicle lookup follows the recId pattern of GetUser.
            request = new RestRequest("Service1/GetVehicle?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }
        public Renlator.Agency.Data.Vehicle GetVehicle(int recId)
        {
            var GetVehicleRequest = GetVehicleRestRequest(recId);
            IRestResponse response = Client.Execute(GetVehicleRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Data.Vehicle>(response.Content);
            return resultResult;
        }

        private RestRequest GetVehicleCompanyRestRequest(int recId)
        {
            RestSharp.RestRequest request;

            // The company lookup follows the same recId pattern. Its list counterpart is
            // GetVehicleCompanylist.
            request = new RestRequest("Service1/GetVehicleCompany?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }
        public Renlator.Agency.Data.VehicleCompany GetVehicleCompany(int recId)
        {
            var GetVehicleCompanyRequest = GetVehicleCompanyRestRequest(recId);
            IRestResponse response = Client.Execute(GetVehicleCompanyRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Data.VehicleCompany>(response.Content);
            return resultResult;
        }

        private RestRequest GetVehicleCompanylistRestRequest()
        {
            RestSharp.RestRequest request;

            request = new RestRequest("Service1/GetVehicleCompanylist", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        public List<VehicleCompany> GetVehicleCompanylist()
        {
            var GetVehicleCompanylistRequest = GetVehicleCompanylistRestRequest();
            IRestResponse response = Client.Execute(GetVehicleCompanylistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.VehicleCompany>>(response.Content);
            return resultResult;
        }

        private RestRequest GetVehicleKilometerRestRequest(int RecId)
        {
            RestSharp.RestRequest request;

            // The key is RecId with a capital R, and it must match the placeholder exactly. The
            // single-entity lookups above use recId instead.
            request = new RestRequest("Service1/GetVehicleKilometer?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }
        /// <summary>
        /// Returns a list of VehicleKilometer entries for one RecId, not a single object.
        /// </summary>
        public List<VehicleKilometer> GetVehicleKilometer(int RecId)
        {
            var GetVehicleKilometerRequest = GetVehicleKilometerRestRequest(RecId);
            IRestResponse response = Client.Execute(GetVehicleKilometerRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.VehicleKilometer>>(response.Content);
            return resultResult;
        }

        private RestRequest LockVehicleRentsRestRequest(int locktype, int year, int month)
        {
            RestSharp.RestRequest request;

            // Sent as a GET with three int placeholders. Note the parameter order: year comes
            // before month here, while CheckRentMonth takes month before year.
            request = new RestRequest("Service1/LockVehicleRents?locktype={locktype}&year={year}&month={month}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("locktype", locktype.ToString());
            request.AddUrlSegment("year", year.ToString());
            request.AddUrlSegment("month", month.ToString());

            return request;
        }
        public string LockVehicleRents(int locktype, int year, int month)
        {
            var LockVehicleRentsRequest = LockVehicleRentsRestRequest(locktype, year, month);
            // There is no status check, and the content is not parsed as JSON.
            IRestResponse response = Client.Execute(LockVehicleRentsRequest);
            // Convert.ToString on a string returns it unchanged, and null content stays null. A
            // reply that is a JSON string therefore keeps its surrounding quotes here, unlike the
            // result of getUserName.
            return Convert.ToString(response.Content);
        }

        private RestRequest CheckRentMonthRestRequest(int month, int year)
        {
            RestSharp.RestRequest request;

            // Both parameters are plain ints, so swapping month and year still compiles. Callers
            // must follow each method's own signature order.
            request = new RestRequest("Service1/CheckRentMonth?month={month}&year={year}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("month", month.ToString());
            request.AddUrlSegment("year", year.ToString());

            return request;
        }
        public bool CheckRentMonth(int month, int year)
        {
            var CheckRentMonthRequest = CheckRentMonthRestRequest(month, year);
            // There is no status check, so an error reply is converted the same way as a success
            // reply.
            IRestResponse response = Client.Execute(CheckRentMonthRequest);
            // Convert.ToBoolean accepts only true or false, in any letter case and with
            // surrounding whitespace allowed, and it returns false for null content. Any other
            // text, including a quoted "true" or an error body, throws FormatException. For
            // example, content True gives true, and content 1 throws.
            return Convert.ToBoolean(response.Content);
        }

        private RestRequest GetVehiclelistRestRequest()
        {
            RestSharp.RestRequest request;

            // Fetches all vehicles in one GET without parameters.
            request = new RestRequest("Service1/GetVehiclelist", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        public List<Vehicle> GetVehiclelist()
        {
            var GetVehiclelistRequest = GetVehiclelistRestRequest();
            IRestResponse response = Client.Execute(GetVehiclelistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.Vehicle>>(response.Content);
            return resultResult;
        }

        private RestRequest CreateVehicleRentsRequest(int month, string usercode, int year)
        {
            RestSharp.RestRequest request;

            // Sent as a GET. All three inputs travel in the query string, and no body is attached.
            request = new RestRequest("Service1/CreateVehicleRents?month={month}&usercode={usercode}&year={year}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("month", month.ToString());
            // usercode is a string, so passing null throws NullReferenceException here before the
            // request is sent.
            request.AddUrlSegment("usercode", usercode.ToString());
            request.AddUrlSegment("year", year.ToString());

            return request;
        }
        /// <summary>
        /// Returns VehicleRentControls items, the same type that UpdateVehicleRent accepts and
        /// GetVehicleRent returns. A list from here can therefore be passed to UpdateVehicleRent.
        /// </summary>
        public List<VehicleRentControls> CreateVehicleRents(int month, string usercode, int year)
        {
            var createVehicleRentsRequest = CreateVehicleRentsRequest(month, usercode, year);
            IRestResponse response = Client.Execute(createVehicleRentsRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.VehicleRentControls>>(response.Content);
            return resultResult;
        }

        private RestRequest UpdateVehicleRentRestRequest(List<VehicleRentControls> vRents)
        {
            RestSharp.RestRequest request;

            request = new RestRequest("Service1/UpdateVehicleRent", Method.POST);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();
            // The list itself is the body, so the JSON is a top-level array of VehicleRentControls
            // objects.
            var rbody = vRents;

            request.AddBody(rbody);

            return request;
        }
        public returnMessage UpdateVehicleRent(List<VehicleRentControls> vRents)
        {
            var UpdateVehicleRentRequest = UpdateVehicleRentRestRequest(vRents);
            IRestResponse response = Client.Execute(UpdateVehicleRentRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // One returnMessage comes back for the whole list, not one per element.
            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return resultResult;
        }

        private RestRequest GetVehicleRentRestRequest(int month, int year)
        {
            RestSharp.RestRequest request;

            // month and year fill their placeholders by name. With month 3 and year 2020, for
            // instance, the query is month=3&year=2020.
            request = new RestRequest("Service1/GetVehicleRent?month={month}&year={year}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("month", month.ToString());
            request.AddUrlSegment("year", year.ToString());

            return request;
        }
        public List<VehicleRentControls> GetVehicleRent(int month, int year)
        {
            var GetVehicleRentRequest = GetVehicleRentRestRequest(month, year);
            IRestResponse response = Client.Execute(GetVehicleRentRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.VehicleRentControls>>(response.Content);
            return resultResult;
        }

        private RestRequest GetVehicleTypeRestRequest(int recId)
        {
            RestSharp.RestRequest request;

            // The vehicle type lookup follows the recId pattern.
            request = new RestRequest("Service1/GetVehicleType?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }
        public Renlator.Agency.Data.VehicleType GetVehicleType(int recId)
        {
            var GetVehicleTypeRequest = GetVehicleTypeRestRequest(recId);
            IRestResponse response = Client.Execute(GetVehicleTypeRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<Renlator.Agency.Data.VehicleType>(response.Content);
            return resultResult;
        }

        private RestRequest GetVehicleTypelistRestRequest()
        {
            RestSharp.RestRequest request;

            // Lists all vehicle types without parameters.
            request = new RestRequest("Service1/GetVehicleTypelist", Method.GET);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        public List<VehicleType> GetVehicleTypelist()
        {
            var GetVehicleTypelistRequest = GetVehicleTypelistRestRequest();
            IRestResponse response = Client.Execute(GetVehicleTypelistRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.VehicleType>>(response.Content);
            return resultResult;
        }

        private RestRequest GetVoucherRestRequest(List<string> vouchers)
        {
            RestSharp.RestRequest request;

            // Sent as a POST, so the voucher strings travel in the body as a JSON array instead of
            // in the URL.
            request = new RestRequest("Service1/GetVoucher", Method.POST);
            request.RequestFormat = DataFormat.Json;

            request.JsonSerializer = new JsonSerializer();
            var rbody = vouchers;

            request.AddBody(rbody);

            return request;
        }
        public List<Renlator.Agency.Framework.returnMessage> GetVoucher(List<string> vouchers)
        {
            var GetVoucherRequest = GetVoucherRestRequest(vouchers);
            IRestResponse response = Client.Execute(GetVoucherRequest);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // Returns a list of returnMessage objects, unlike ChangePassord and UpdateVehicleRent,
            // which return one. Nothing here checks that the list's count matches the number of
            // vouchers sent.
            var resultResult = JsonConvert.DeserializeObject<List<Renlator.Agency.Framework.returnMessage>>(response.Content);
            return resultResult;
        }

        #endregion
        
        }
}
