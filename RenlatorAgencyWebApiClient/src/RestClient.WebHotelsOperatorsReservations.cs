/*
 * Wraps endpoints under the Service2 path for hotel reservations, room types, hotel groups,
 * insurance packages, regions, notifications, transfers, operators, record users and reservations.
 * Each public method gets a RestRequest from a private builder, runs it through the shared Client,
 * passes any response whose status is not 200 OK to HandleError, and then deserializes the
 * response body with Newtonsoft JSON into its return type. GET builders fill {name} placeholders
 * in the resource string through AddUrlSegment and format dates with the shared DateFormat. POST
 * builders put a request object into the body as JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using Renlator.Agency.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Hands all twelve arguments, in the same order, to GetHotelReservationListRestRequest and
        /// returns the body as one WebReservationHeaderObject rather than a list. The arguments are
        /// passed on as they are, so any paging, sorting or filter meaning comes from that builder
        /// and the service.
        /// </summary>
        public WebReservationHeaderObject GetHotelReservationList(WebFilterDateInfo checkinDateInfo, WebFilterDateInfo checkOutInfo, WebFilterDateInfo recordDateInfo, int operatorId, string voucherNo, WebPagingInfo pagingInfo, int ConfirmType, WebSortingInfo sortingInfo, string B2bUserCode, List<string> recordUsers, bool isCanceledReservation, int hotelId)
        {
            RestRequest request = GetHotelReservationListRestRequest(checkinDateInfo, checkOutInfo, recordDateInfo, operatorId, voucherNo, pagingInfo, ConfirmType, sortingInfo, B2bUserCode, recordUsers, isCanceledReservation, hotelId);
            IRestResponse response = Client.Execute(request);
            // Only an exact 200 counts as success here. A 201, a 204 or any redirect status also
            // goes to HandleError, like a 404 or a 500.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Deserialization runs only after HandleError returns. A body holding the JSON literal
            // null gives back null, and malformed content makes Newtonsoft throw.
            var webReservationHeaderObject = JsonConvert.DeserializeObject<WebReservationHeaderObject>(response.Content);
            return webReservationHeaderObject;
        }

        /// <summary>
        /// Every builder in this class follows this pattern. The constructor is given
        /// DataFormat.Xml, but RequestFormat is set to Json on the next line, and the later
        /// assignment is the one the request keeps.
        /// </summary>
        private RestRequest GetHotelRoomTypesRestRequest(int HotelId, DateTime checkinDate, DateTime checkOutDate, int boardId, int operatorId)
        {
            // Each {name} token, including those in the query part, is replaced by the value added
            // under the same name below. For example, HotelId 12, boardId 3 and operatorId 7 give
            // "HotelId=12", "boardId=3" and "operatorId=7", with the two dates in between.
            var request = new RestRequest("Service2/GetHotelRoomTypes?HotelId={HotelId}&checkinDate={checkinDate}&checkOutDate={checkOutDate}&boardId={boardId}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("HotelId", HotelId.ToString());
            // Both dates go through the same DateFormat string, so their text form, and whether a
            // time part is sent, depends on that shared member and not on this method.
            request.AddUrlSegment("checkinDate", checkinDate.ToString(DateFormat));
            request.AddUrlSegment("checkOutDate", checkOutDate.ToString(DateFormat));
            request.AddUrlSegment("boardId", boardId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the room types for one hotel, date range, board and operator exactly as the
        /// service lists them. No filtering or sorting is done on the client.
        /// </summary>
        public List<WebHotelRoomType> GetHotelRoomTypes(int HotelId, DateTime checkinDate, DateTime checkOutDate, int boardId, int operatorId)
        {
            RestRequest request = GetHotelRoomTypesRestRequest(HotelId, checkinDate, checkOutDate, boardId, operatorId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // A JSON null body gives back null rather than an empty list, so callers that iterate
            // the result must check for that.
            var webHotelRoomTypeList = JsonConvert.DeserializeObject<List<WebHotelRoomType>>(response.Content);
            return webHotelRoomTypeList;
        }

        /// <summary>
        /// Takes a single id as its only placeholder. For example, hotelGroupId 5 produces
        /// "Service2/GetHotelsByGroup?hotelGroupId=5".
        /// </summary>
        private RestRequest GetHotelsByGroupRestRequest(int hotelGroupId)
        {
            var request = new RestRequest("Service2/GetHotelsByGroup?hotelGroupId={hotelGroupId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelGroupId", hotelGroupId.ToString());
            return request;
        }
        /// <summary>
        /// Deserializes into HotelInfo elements, a different element type from the Web-prefixed
        /// types used by most methods here.
        /// </summary>
        public List<HotelInfo> GetHotelsByGroup(int hotelGroupId)
        {
            RestRequest request = GetHotelsByGroupRestRequest(hotelGroupId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var hotelInfoList = JsonConvert.DeserializeObject<List<HotelInfo>>(response.Content);
            return hotelInfoList;
        }

        /// <summary>
        /// The placeholder name InsuranceId keeps its capital letter. AddUrlSegment matches the
        /// token name exactly, so both spellings must stay in step.
        /// </summary>
        private RestRequest GetInsurancePackageByIdRestRequest(int InsuranceId)
        {
            var request = new RestRequest("Service2/GetInsurancePackageById?InsuranceId={InsuranceId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("InsuranceId", InsuranceId.ToString());
            return request;
        }
        /// <summary>
        /// Returns one package object, not a list. If the body is the JSON literal null, the result
        /// is null.
        /// </summary>
        public WebInsurancePackage GetInsurancePackageById(int InsuranceId)
        {
            RestRequest request = GetInsurancePackageByIdRestRequest(InsuranceId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webInsurancePackage = JsonConvert.DeserializeObject<WebInsurancePackage>(response.Content);
            return webInsurancePackage;
        }

        private RestRequest GetInsurancePackagesRestRequest(int operatorId)
        {
            // Same query shape as the id lookup above, but keyed by operator and deserialized into
            // a list of packages.
            var request = new RestRequest("Service2/GetInsurancePackages?operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        public List<WebInsurancePackage> GetInsurancePackages(int operatorId)
        {
            RestRequest request = GetInsurancePackagesRestRequest(operatorId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The local name differs from the element type, but what is returned is a
            // List<WebInsurancePackage> deserialized straight from the body.
            var assiduityList = JsonConvert.DeserializeObject<List<WebInsurancePackage>>(response.Content);
            return assiduityList;
        }

        private RestRequest GetMainRegionlistRestRequest(string Filter, int RecCount, int operatorId)
        {
            var request = new RestRequest("Service2/GetMainRegionlist?Filter={Filter}&RecCount={RecCount}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Filter is a string, so ToString adds nothing for real text. A null Filter throws
            // NullReferenceException here, before any request is built or sent.
            request.AddUrlSegment("Filter", Filter.ToString());
            request.AddUrlSegment("RecCount", RecCount.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns main regions matching Filter, with RecCount and operatorId sent as given. How
        /// the service uses them is not decided in this method.
        /// </summary>
        public List<WebMainRegion> GetMainRegionlist(string Filter, int RecCount, int operatorId)
        {
            RestRequest request = GetMainRegionlistRestRequest(Filter, RecCount, operatorId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webMainRegionList = JsonConvert.DeserializeObject<List<WebMainRegion>>(response.Content);
            return webMainRegionList;
        }

        private RestRequest GetNotificationsRestRequest(int operatorId, DateTime date)
        {
            // One integer and one date. The date becomes text through DateFormat, as the room type
            // dates do.
            var request = new RestRequest("Service2/GetNotifications?operatorId={operatorId}&date={date}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("date", date.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Returns the notifications for an operator and date as a list. A JSON null body gives
        /// null.
        /// </summary>
        public List<Notification> GetNotifications(int operatorId, DateTime date)
        {
            RestRequest request = GetNotificationsRestRequest(operatorId, date);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var notificationList = JsonConvert.DeserializeObject<List<Notification>>(response.Content);
            return notificationList;
        }

        private RestRequest GetOnlyTransfersRestRequestByWeb(WebFilterDateInfo begin, WebFilterDateInfo end, WebFilterDateInfo record, WebPagingInfo pagingInfo, WebSortingInfo sortingInfo, int operatorId, string voucherNumber)
        {
            // This is a POST, so the filters travel in the body and not in the resource string. No
            // URL segments are added.
            var request = new RestRequest("Service2/GetOnlyTransfers", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Bundles the seven arguments into one GetOnlyTransfersRequestService2 object, keeping
            // the argument names as the member names.
            GetOnlyTransfersRequestService2 parameter = new GetOnlyTransfersRequestService2
            {
                begin = begin,
                end = end,
                record = record,
                pagingInfo = pagingInfo,
                sortingInfo = sortingInfo,
                operatorId = operatorId,
                voucherNumber = voucherNumber
            };
            // Because RequestFormat is Json, RestSharp's AddBody writes this object as JSON using
            // the serializer set on the request. Changing the RequestFormat line would change how
            // the body is written.
            request.AddBody(parameter);
            return request;
        }
        /// <summary>
        /// Returns one WebOnlyTransferHeaderObject built from the response body. Paging and sorting
        /// are whatever the caller passed in pagingInfo and sortingInfo.
        /// </summary>
        public WebOnlyTransferHeaderObject GetOnlyTransfersByWeb(WebFilterDateInfo begin, WebFilterDateInfo end, WebFilterDateInfo record, WebPagingInfo pagingInfo, WebSortingInfo sortingInfo, int operatorId, string voucherNumber)
        {
            RestRequest request = GetOnlyTransfersRestRequestByWeb(begin, end, record, pagingInfo, sortingInfo, operatorId, voucherNumber);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webOnlyTransferHeaderObject = JsonConvert.DeserializeObject<WebOnlyTransferHeaderObject>(response.Content);
            return webOnlyTransferHeaderObject;
        }

        private RestRequest GetOperatorRestRequestByWeb(int recId)
        {
            // recId is the only placeholder. For example, recId 42 produces
            // "Service2/GetOperator?recId=42".
            var request = new RestRequest("Service2/GetOperator?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single WebOperator for the given record id. A JSON null body yields null.
        /// </summary>
        public WebOperator GetOperatorByWeb(int recId)
        {
            RestRequest request = GetOperatorRestRequestByWeb(recId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webOperator = JsonConvert.DeserializeObject<WebOperator>(response.Content);
            return webOperator;
        }

        private RestRequest GetOperatorAirPortListRestRequest(int recId)
        {
            // Uses the same recId placeholder as the operator lookup, but a different endpoint.
            // The result elements are WebRegion.
            var request = new RestRequest("Service2/GetOperatorAirPortList?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Airport entries come back typed as WebRegion, so callers handle them with the same type
        /// as the region lists below.
        /// </summary>
        public List<WebRegion> GetOperatorAirPortList(int recId)
        {
            RestRequest request = GetOperatorAirPortListRestRequest(recId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webRegionObject = JsonConvert.DeserializeObject<List<WebRegion>>(response.Content);
            return webRegionObject;
        }

        private RestRequest GetOperatorGroupsRestRequest()
        {
            // No placeholders or body. The request differs from others only in its resource path.
            var request = new RestRequest("Service2/GetOperatorGroups", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        /// <summary>
        /// Returns every operator group the service sends, as a list. The method takes no
        /// arguments.
        /// </summary>
        public List<WebOperatorGroup> GetOperatorGroups()
        {
            RestRequest request = GetOperatorGroupsRestRequest();

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webOperatorGroup = JsonConvert.DeserializeObject<List<WebOperatorGroup>>(response.Content);
            return webOperatorGroup;
        }

        private RestRequest GetOperatorFormGroupsRequest()
        {
            // Parameterless builder used by GetOperatorFormGroups further down. It is declared
            // here, ahead of the GetFormOperators pair.
            var request = new RestRequest("Service2/GetOperatorFormGroups", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        /// <summary>
        /// Its builder, GetFormOperatorsRequest, is declared just below. Declaration order within a
        /// class has no effect on the call.
        /// </summary>
        public List<int> GetFormOperators(int groupId)
        {
            RestRequest request = GetFormOperatorsRequest(groupId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The body is read as bare integers, so a JSON array of objects here would make
            // deserialization throw.
            var webOperatorList = JsonConvert.DeserializeObject<List<int>>(response.Content);
            return webOperatorList;
        }

        private RestRequest GetFormOperatorsRequest(int groupId)
        {
            // groupId fills the only placeholder. For example, 3 produces
            // "Service2/GetFormOperators?groupId=3".
            var request = new RestRequest("Service2/GetFormOperators?groupId={groupId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("groupId", groupId.ToString());
            return request;
        }
        /// <summary>
        /// Shares its element type, WebOperatorGroup, with GetOperatorGroups but calls a different
        /// endpoint. The results of the two calls are not interchangeable just because their types
        /// match.
        /// </summary>
        public List<WebOperatorGroup> GetOperatorFormGroups()
        {
            RestRequest request = GetOperatorFormGroupsRequest();

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webOperatorGroupObject = JsonConvert.DeserializeObject<List<WebOperatorGroup>>(response.Content);
            return webOperatorGroupObject;
        }


        private RestRequest GetOperatorlistRestRequest(string Filter, int RecCount, int StartIndex)
        {
            // Three placeholders. For example, Filter "ab", RecCount 20 and StartIndex 40 give
            // "Filter=ab&RecCount=20&StartIndex=40".
            var request = new RestRequest("Service2/GetOperatorlist?Filter={Filter}&RecCount={RecCount}&StartIndex={StartIndex}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // As in the region builders, a null Filter throws NullReferenceException at this
            // ToString call.
            request.AddUrlSegment("Filter", Filter.ToString());
            request.AddUrlSegment("RecCount", RecCount.ToString());
            request.AddUrlSegment("StartIndex", StartIndex.ToString());
            return request;
        }
        /// <summary>
        /// Returns one WebOperatorObject wrapper rather than a list. The RecCount and StartIndex
        /// paging values are sent as given.
        /// </summary>
        public WebOperatorObject GetOperatorlist(string Filter, int RecCount, int StartIndex)
        {
            RestRequest request = GetOperatorlistRestRequest(Filter, RecCount, StartIndex);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webOperatorObject = JsonConvert.DeserializeObject<WebOperatorObject>(response.Content);
            return webOperatorObject;
        }
        /// <summary>
        /// operatorId is the only placeholder. The request has no body.
        /// </summary>
        private RestRequest GetOperatorMailAddressRestRequestByWeb(int operatorId)
        {
            var request = new RestRequest("Service2/GetOperatorMailAddress?operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// The body is read as a JSON array of strings, and each element is returned as is.
        /// </summary>
        public List<string> GetOperatorMailAddressByWeb(int operatorId)
        {
            RestRequest request = GetOperatorMailAddressRestRequestByWeb(operatorId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webOperatorMailAddress = JsonConvert.DeserializeObject<List<string>>(response.Content);
            return webOperatorMailAddress;
        }

        /// <summary>
        /// The caller builds the HotelUnInvoicedReservationRequest, and this builder attaches it
        /// unchanged as the JSON body.
        /// </summary>
        private RestRequest GetUnInvoicedReservationForSINRequest(HotelUnInvoicedReservationRequest parameter)
        {
            var request = new RestRequest("Service2/GetUnInvoicedReservationForSIN", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(parameter);
            return request;
        }
        /// <summary>
        /// Returns the matching reservations as a list. Nothing in this method reads or changes the
        /// parameter object.
        /// </summary>
        public List<WebReservationResponse> GetUnInvoicedReservationForSIN(HotelUnInvoicedReservationRequest parameter)
        {
            RestRequest request = GetUnInvoicedReservationForSINRequest(parameter);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webReservationResponseList = JsonConvert.DeserializeObject<List<WebReservationResponse>>(response.Content);
            return webReservationResponseList;
        }

        /// <summary>
        /// Same POST-with-body pattern as the uninvoiced request above, but with a
        /// HotelReservationRequest sent to a different endpoint.
        /// </summary>
        private RestRequest GetHotelReservationForHotelInformationRestRequest(HotelReservationRequest parameter)
        {
            var request = new RestRequest("Service2/GetHotelReservationForHotelInformation", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(parameter);
            return request;
        }
        /// <summary>
        /// Result type matches GetUnInvoicedReservationForSIN, so both endpoints yield
        /// WebReservationResponse lists.
        /// </summary>
        public List<WebReservationResponse> GetHotelReservationForHotelInformation(HotelReservationRequest parameter)
        {
            RestRequest request = GetHotelReservationForHotelInformationRestRequest(parameter);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webReservationResponseList = JsonConvert.DeserializeObject<List<WebReservationResponse>>(response.Content);
            return webReservationResponseList;
        }

        private RestRequest GetOtelReservationListRestRequest(int operatorId, string voucherNo, int Adult, int confirmeType, int HotelId, int HotelGroupId, int reservationType, DateTime checinStartDate, DateTime checkinEndDate, DateTime checkOutStartDate, DateTime checkOutEndDate, WebPagingInfo pagingInfo, WebSortingInfo sortingInfo, DateTime confirmBeginDate, DateTime confirmEndDate, int groupId)
        {
            // POST with a body rather than a long query string. The sixteen filter values all go
            // in GetOtelReservationListRequest.
            var request = new RestRequest("Service2/GetOtelReservationList", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each member is set from the argument of the same name, spelled as the arguments are,
            // for example checinStartDate and confirmeType. Reordering arguments in a call does
            // not swap members here, but reordering them in the caller can.
            GetOtelReservationListRequest parameter = new GetOtelReservationListRequest()
            {
                operatorId = operatorId,
                voucherNo = voucherNo,
                Adult=Adult,
                confirmeType=confirmeType,
                HotelId=HotelId,
                HotelGroupId=HotelGroupId,
                reservationType=reservationType,
                checinStartDate=checinStartDate,
                checkinEndDate=checkinEndDate,
                checkOutStartDate=checkOutStartDate,
                checkOutEndDate=checkOutEndDate,
                pagingInfo=pagingInfo,
                sortingInfo=sortingInfo,
                confirmBeginDate=confirmBeginDate,
                confirmEndDate=confirmEndDate,
                groupId=groupId
            };
            request.AddBody(parameter);
            return request;
        }
        /// <summary>
        /// Passes all sixteen arguments through in order to the builder and returns one
        /// WebReservationHeaderObject, the same return type as GetHotelReservationList.
        /// </summary>
        public WebReservationHeaderObject GetOtelReservationList(int operatorId, string voucherNo, int Adult, int confirmeType, int HotelId, int HotelGroupId, int reservationType, DateTime checinStartDate, DateTime checkinEndDate, DateTime checkOutStartDate, DateTime checkOutEndDate, WebPagingInfo pagingInfo, WebSortingInfo sortingInfo, DateTime confirmBeginDate, DateTime confirmEndDate, int groupId)
        {
            RestRequest request = GetOtelReservationListRestRequest(operatorId, voucherNo, Adult, confirmeType, HotelId, HotelGroupId, reservationType, checinStartDate, checkinEndDate, checkOutStartDate, checkOutEndDate, pagingInfo, sortingInfo, confirmBeginDate, confirmEndDate, groupId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webReservationHeaderObject = JsonConvert.DeserializeObject<WebReservationHeaderObject>(response.Content);
            return webReservationHeaderObject;
        }

        private RestRequest GetPlacesRestRequest()
        {
            // No parameters and no body. Only the resource path sets this request apart.
            var request = new RestRequest("Service2/GetPlaces", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns a single RegionSearchResult object, not a list, deserialized from the whole
        /// body.
        /// </summary>
        public RegionSearchResult GetPlaces()
        {
            RestRequest request = GetPlacesRestRequest();

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var regionSearchResult = JsonConvert.DeserializeObject<RegionSearchResult>(response.Content);
            return regionSearchResult;
        }

        private RestRequest GetRecordUsersRestRequest(int operatorId)
        {
            // operatorId is the only placeholder. For example, 9 produces
            // "Service2/GetRecordUsers?operatorId=9".
            var request = new RestRequest("Service2/GetRecordUsers?operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the record users as plain strings. A JSON null body yields null rather than an
        /// empty list.
        /// </summary>
        public List<string> GetRecordUsers(int operatorId)
        {
            RestRequest request = GetRecordUsersRestRequest(operatorId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webReccordUserList = JsonConvert.DeserializeObject<List<string>>(response.Content);
            return webReccordUserList;
        }

        private RestRequest GetRegionlistRestRequest(string Filter, int RecCount, int operatorId)
        {
            var request = new RestRequest("Service2/GetRegionlist?Filter={Filter}&RecCount={RecCount}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // A null Filter throws NullReferenceException at this ToString call, before RecCount
            // or operatorId are added.
            request.AddUrlSegment("Filter", Filter.ToString());
            request.AddUrlSegment("RecCount", RecCount.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Same query shape as GetMainRegionlist but a different endpoint. Both return lists of
        /// region types.
        /// </summary>
        public List<WebRegion> GetRegionlist(string Filter, int RecCount, int operatorId)
        {
            RestRequest request = GetRegionlistRestRequest(Filter, RecCount, operatorId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webRegionList = JsonConvert.DeserializeObject<List<WebRegion>>(response.Content);
            return webRegionList;
        }

        private RestRequest GetReservationRestRequest(int RecId)
        {
            // The placeholder is spelled RecId here, while the detail builder below uses recId.
            // Each token name must match its own AddUrlSegment name exactly.
            var request = new RestRequest("Service2/GetReservation?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Returns one WebReservationObject for the record id. Compare GetReservationDetailByWeb,
        /// which returns a WebReservationDetail for the same kind of id.
        /// </summary>
        public WebReservationObject GetReservation(int RecId)
        {
            RestRequest request = GetReservationRestRequest(RecId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webReservationObject = JsonConvert.DeserializeObject<WebReservationObject>(response.Content);
            return webReservationObject;
        }

        private RestRequest GetReservationDetailRestRequestByWeb(int recId)
        {
            // Lower-case recId both in the resource token and in AddUrlSegment. The two must stay
            // identical for the value to be filled in.
            var request = new RestRequest("Service2/GetReservationDetail?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Runs the usual flow: build the request, execute it, send any non-200 response to
        /// HandleError, then deserialize one WebReservationDetail from the body.
        /// </summary>
        public WebReservationDetail GetReservationDetailByWeb(int recId)
        {
            RestRequest request = GetReservationDetailRestRequestByWeb(recId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var webReservationDetail = JsonConvert.DeserializeObject<WebReservationDetail>(response.Content);
            return webReservationDetail;
        }
    }
}
