/*
 * Wraps report and contract endpoints of a web API as synchronous calls on the shared RestClient.
 * Each public method asks a private builder for a RestRequest. The builder fills the named
 * placeholders in a route template with AddUrlSegment and, for POST and PUT calls, serializes a
 * list or request object into a JSON body. The public method runs the request through
 * Client.Execute, passes any status other than 200 OK to HandleError, and parses the response text
 * with Newtonsoft's JsonConvert into the return type. Dates in query strings use the class's
 * DateFormat, and several long-running calls raise Client.Timeout before executing.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the request through ControlVoucherRestRequest and returns the changedText list
        /// parsed from the body. No timeout is assigned here, so the call uses whatever Timeout
        /// Client currently holds.
        /// </summary>
        public List<changedText> ControlVoucher(ControlVoucherObject cvObject)
        {
            RestRequest request = ControlVoucherRestRequest(cvObject);
            IRestResponse response = Client.Execute(request);

            // Only 200 OK counts as success. Any other code, 204 included, is passed to
            // HandleError before the body is parsed.
            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            // A body of JSON null deserializes to a null list, not an empty one, so callers should
            // not assume a non-null result.
            var returnValue = JsonConvert.DeserializeObject<List<changedText>>(response.Content);
            return returnValue;

        }
        /// <summary>
        /// Builds a POST whose filters travel in the query string and whose voucher codes travel as
        /// a JSON array body, e.g. a list of two codes becomes a two-element array.
        /// </summary>
        private RestRequest ControlRenlatorVoucherRestRequest(
            Int32 opId, 
            Int32 Acc, 
            DateTime date1, 
            DateTime date2, 
            List<String> vouchers, 
            String Rooms, 
            Int32 HotelID, 
            DateTime salesdate1, 
            DateTime salesdate2)
        {
            // Each {name} here is a placeholder that an AddUrlSegment call below fills by exact
            // name. Renaming one side without the other leaves that placeholder unfilled.
            RestRequest request = new RestRequest("Report/ControlRenlatorVoucher?opId={opId}&Acc={Acc}&date1={date1}&date2={date2}&Rooms={Rooms}&HotelID={HotelID}&salesdate1={salesdate1}&salesdate2={salesdate2}", Method.POST);
            // RequestFormat and JsonSerializer are set before AddBody, which reads them to choose
            // how the body object is serialized and what content type it carries.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("opId", opId.ToString());
            request.AddUrlSegment("Acc", Acc.ToString());
            // Dates are rendered with the class-level DateFormat pattern, so the server must parse
            // that same pattern. All four date parameters here share it.
            request.AddUrlSegment("date1", date1.ToString(DateFormat));
            request.AddUrlSegment("date2", date2.ToString(DateFormat));
            // Rooms is already a string, but calling ToString on it still throws
            // NullReferenceException when it is null, so callers must pass a value.
            request.AddUrlSegment("Rooms", Rooms.ToString());
            request.AddUrlSegment("HotelID", HotelID.ToString());
            request.AddUrlSegment("salesdate1", salesdate1.ToString(DateFormat));
            request.AddUrlSegment("salesdate2", salesdate2.ToString(DateFormat));
            
            // The voucher list is the only data in the body; every other filter is in the query
            // string.
            request.AddBody(vouchers);

            return request;
        }
        /// <summary>
        /// Same request-then-parse flow as ControlVoucher, but with a longer timeout set before
        /// executing.
        /// </summary>
        public List<changedText> ControlRenlatorVoucher(Int32 opId, Int32 Acc, DateTime date1, DateTime date2, List<String> vouchers, String Rooms, Int32 HotelID, DateTime salesdate1, DateTime salesdate2)
        {
            RestRequest request = ControlRenlatorVoucherRestRequest(opId, Acc, date1, date2, vouchers, Rooms, HotelID, salesdate1, salesdate2);

            // RestSharp's Timeout is in milliseconds, so 360000 is six minutes. It is assigned on
            // Client rather than on the request. Any later call through the same client instance
            // that does not assign Timeout runs with this value.
            Client.Timeout = 360000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<changedText>>(response.Content);
            return returnValue;

        }

        /// <summary>
        /// Builds a PUT whose whole payload is the list of record ids as a JSON array, e.g. ids 5
        /// and 9 become [5,9]. No query parameters are used.
        /// </summary>
        private RestRequest deleteContractRoomTypeLightRestRequest(
           List<Int32> recId)
        {
            RestRequest request = new RestRequest("Report/deleteContractRoomTypeLight", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddBody(recId);

            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the deletion. The id list is sent as given, so
        /// duplicates or an empty list reach the server unchanged.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage deleteContractRoomTypeLight(List<Int32> recId)
        {
            RestRequest request = deleteContractRoomTypeLightRestRequest(recId);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returnValue;

        }

        /// <summary>
        /// Same PUT-with-id-list shape as deleteContractRoomTypeLightRestRequest, aimed at the
        /// DeleteShopingCommissions route.
        /// </summary>
        private RestRequest DeleteShopingCommissionsRestRequest(
           List<Int32> Ids)
        {
            RestRequest request = new RestRequest("Report/DeleteShopingCommissions", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddBody(Ids);

            return request;
        }
        /// <summary>
        /// Returns the returnMessage parsed from the body after the usual 200 OK check.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage DeleteShopingCommissions(List<Int32> Ids)
        {
            RestRequest request = DeleteShopingCommissionsRestRequest(Ids);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returnValue;

        }

        /// <summary>
        /// GET with a single RecId placeholder and no body, so the format and serializer settings
        /// have nothing to serialize.
        /// </summary>
        private RestRequest GerMarketRemarkRestRequest(
            Int32 RecId)
        {
            RestRequest request = new RestRequest("Report/GerMarketRemark?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// The remark comes back as a JSON string literal, so DeserializeObject&lt;string&gt;
        /// strips the surrounding quotes and unescapes its contents.
        /// </summary>
        public string GerMarketRemark(Int32 RecId)
        {
            RestRequest request = GerMarketRemarkRestRequest(RecId);
            IRestResponse response = Client.Execute(request);

            // Unlike most methods in this class, the status code is not checked before parsing.
            // Whatever content arrives is read as a JSON string.
            var returnValue = JsonConvert.DeserializeObject<string>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Both user and usergroup are required, since ToString on a null string throws
        /// NullReferenceException while the request is still being built.
        /// </summary>
        private RestRequest GetAccountingListRestRequest(
           String user,
           String usergroup)
        {
            RestRequest request = new RestRequest("Report/GetAccountingList?user={user}&usergroup={usergroup}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();


            request.AddUrlSegment("user", user.ToString());
            request.AddUrlSegment("usergroup", usergroup.ToString());

            return request;
        }
        /// <summary>
        /// Returns the AccountingList rows parsed from the body after the 200 OK check.
        /// </summary>
        public List<AccountingList> GetAccountingList(String user, String usergroup)
        {
            RestRequest request = GetAccountingListRestRequest(user, usergroup);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }


            var returnValue = JsonConvert.DeserializeObject<List<AccountingList>>(response.Content);
            return returnValue;
        }
        /// <summary>
        /// Fifteen filters, all carried in the query string of a GET. The four date bounds go
        /// through DateFormat, and the three code strings must be non-null because ToString is
        /// called on them.
        /// </summary>
        private RestRequest GetBonusTicketReportRestRequest(
           Int32 tourId,
           Int32 tourIdGrp,
           Int32 guideId,
           Int32 guideIdGrp,
           Int32 subregionId,
           Int32 subregionIdGrp,
           Int32 HotelId,
           Int32 HotelIdGrp,
           String Code1,
           String Code2,
           String Code3,
           DateTime tourSalesDateBegin,
           DateTime tourSalesDateEnd,
           DateTime tourDateBegin,
           DateTime tourDateEnd)
        {
            // Placeholder names must match the AddUrlSegment names below character for character,
            // including case, as in HotelId next to tourId.
            RestRequest request = new RestRequest("Report/GetBonusTicketReport?tourId={tourId}&tourIdGrp={tourIdGrp}&guideId={guideId}&guideIdGrp={guideIdGrp}&subregionId={subregionId}&subregionIdGrp={subregionIdGrp}&HotelId={HotelId}&HotelIdGrp={HotelIdGrp}&Code1={Code1}&Code2={Code2}&Code3={Code3}&tourSalesDateBegin={tourSalesDateBegin}&tourSalesDateEnd={tourSalesDateEnd}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("tourId", tourId.ToString());
            request.AddUrlSegment("tourIdGrp", tourIdGrp.ToString());
            request.AddUrlSegment("guideId", guideId.ToString());
            request.AddUrlSegment("guideIdGrp", guideIdGrp.ToString());
            request.AddUrlSegment("subregionId", subregionId.ToString());
            request.AddUrlSegment("subregionIdGrp", subregionIdGrp.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelIdGrp", HotelIdGrp.ToString());
            // Code1 to Code3 are strings, so a null one fails here on the client rather than at
            // the server.
            request.AddUrlSegment("Code1", Code1.ToString());
            request.AddUrlSegment("Code2", Code2.ToString());
            request.AddUrlSegment("Code3", Code3.ToString());
            // Sales-date and tour-date ranges share one DateFormat, and no ordering between begin
            // and end is enforced before sending.
            request.AddUrlSegment("tourSalesDateBegin", tourSalesDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourSalesDateEnd", tourSalesDateEnd.ToString(DateFormat));
            request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Every argument is forwarded to the builder in declaration order. Swapping two same-typed
        /// ids still compiles but filters on the wrong field.
        /// </summary>
        public List<Renlator.Agency.Data.BonusTicketReport> GetBonusTicketReport(Int32 tourId, Int32 tourIdGrp, Int32 guideId, Int32 guideIdGrp, Int32 subregionId, Int32 subregionIdGrp, Int32 HotelId, Int32 HotelIdGrp, String Code1, String Code2, String Code3, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd)
        {
            RestRequest request = GetBonusTicketReportRestRequest(tourId, tourIdGrp, guideId, guideIdGrp, subregionId, subregionIdGrp, HotelId, HotelIdGrp, Code1, Code2, Code3, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }


            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.BonusTicketReport>>(response.Content);
            return returnValue;

        }

        /// <summary>
        /// BuySale is a Byte, so ToString renders its decimal value, e.g. 1 becomes "1" in the
        /// query string.
        /// </summary>
        private RestRequest GetCalcDetailRestRequest(
            Int32 detailId,
            Byte BuySale)
        {
            RestRequest request = new RestRequest("Report/GetCalcDetail?detailId={detailId}&BuySale={BuySale}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("detailId", detailId.ToString());
            request.AddUrlSegment("BuySale", BuySale.ToString());

            return request;
        }
        /// <summary>
        /// Like GerMarketRemark, the status code is not checked, and the body is read as a JSON
        /// string.
        /// </summary>
        public String GetCalcDetail(Int32 detailId, Byte BuySale)
        {
            RestRequest request = GetCalcDetailRestRequest(detailId, BuySale);
            IRestResponse response = Client.Execute(request);

            var returnValue = JsonConvert.DeserializeObject<string>(response.Content);
            return returnValue;
        }

        private RestRequest GetContractCalcAgeRestRequest(
            Int32 RecId)
        {
            RestRequest request = new RestRequest("Report/GetContractCalcAge?RecId={RecId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }
        /// <summary>
        /// The result is read as plain numeric text, not through JsonConvert.
        /// </summary>
        public Int32? GetContractCalcAge(Int32 RecId)
        {
            RestRequest request = GetContractCalcAgeRestRequest(RecId);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            // Convert.ToInt32 parses the raw content with the current culture. A body of 42 yields
            // 42 and null content yields 0, while an empty body or a quoted value such as "42"
            // with its quotes throws FormatException. The result is a plain int, so the nullable
            // return is never null on this path.
            var returnValue =Convert.ToInt32( response.Content);
            return returnValue;
        }
        /// <summary>
        /// Packs eleven arguments into one GetContractExcelRequest sent as the POST body, so
        /// nothing goes in the query string.
        /// </summary>
        private RestRequest GetContractExcelRestRequest(
            DateTime beginDate,
            DateTime endDate,
            List<Int32> hotelList,
            List<Int32> operatorList,
            Int32 season,
            Int32 currency,
            Int16 buySale,
            DateTime validbegin,
            DateTime validend,
            DateTime recBegin,
            DateTime recEnd)
        {
            RestRequest request = new RestRequest("Report/GetContractExcel", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // The last four parameter names differ from their properties: validbegin fills
            // ValidDate, validend fills ValidDateEnd, recBegin fills RecordDateBegin and recEnd
            // fills RecordDateEnd. The lists are assigned by reference, so their contents at
            // AddBody time are what gets serialized.
            Renlator.Agency.Data.GetContractExcelRequest parameters = new GetContractExcelRequest()
            {
                beginDate = beginDate,
                endDate = endDate,
                hotelList = hotelList,
                operatorList = operatorList,
                season = season,
                currency = currency,
                buySale = buySale,
                ValidDate = validbegin,
                ValidDateEnd = validend,
                RecordDateBegin = recBegin,
                RecordDateEnd = recEnd
            };
            // Dates inside this body are not formatted with DateFormat. The request's
            // JsonSerializer decides their text form.
            request.AddBody(parameters);

            return request;
        }
        /// <summary>
        /// Calls the Report route with individual arguments. GetContractExcelForWeb posts a
        /// caller-built request object to the service2 route instead.
        /// </summary>
        public List<Renlator.Agency.Data.SpoExcelObject> GetContractExcel(DateTime beginDate,
            DateTime endDate,
            List<Int32> hotelList,
            List<Int32> operatorList,
            Int32 season,
            Int32 currency,
            Int16 buySale,
            DateTime validbegin,
            DateTime validend,
            DateTime recBegin,
            DateTime recEnd)
        {
            RestRequest request = GetContractExcelRestRequest(
                beginDate, 
                endDate, 
                hotelList, 
                operatorList, 
                season, 
                currency, buySale, 
                validbegin, 
                validend, 
                recBegin, 
                recEnd);

            // 720000 ms is twelve minutes, the longest timeout in this class, shared only with
            // GetContractExcelRep.
            Client.Timeout = 720000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.SpoExcelObject>>(response.Content);
            return returnValue;

        }

        /// <summary>
        /// Builds a GET on the service2 route with recId and operatorId filling their query
        /// placeholders.
        /// </summary>
        private RestRequest GetSpoesDetailsExcelWebRestRequest(Int32 recId, int operatorId)
        {
            RestRequest request = new RestRequest("service2/GetSpoesDetails?recId={recId}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }
        /// <summary>
        /// Returns SpoExcelObject rows parsed from a JSON body, despite the Excel in the builder's
        /// name.
        /// </summary>
        public List<SpoExcelObject> GetSpoesDetailsForWeb(int recId, int operatorId)
        {
           RestRequest request = GetSpoesDetailsExcelWebRestRequest(recId, operatorId);

            // 600000 ms is ten minutes. Every service2 call in this class assigns this same value.
            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.SpoExcelObject>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// This overload posts the whole GetSpoExcelRequest filter as the JSON body. The other
        /// overload with this name builds a GET for a single discount, and the compiler picks
        /// between them by argument types.
        /// </summary>
        private RestRequest GetDiscountDetailExcelWebRestRequest(GetSpoExcelRequest filter)
        {
            RestRequest request = new RestRequest("service2/GetDiscounts", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(filter);

            return request;
        }
        /// <summary>
        /// Returns the discount rows that match the filter, parsed as SpoExcelObject items.
        /// </summary>
        public List<SpoExcelObject> GetDiscountsForWeb(GetSpoExcelRequest filter)
        {
            RestRequest request = GetDiscountDetailExcelWebRestRequest(filter);

            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<SpoExcelObject>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Overload for one discount. Its route uses an id placeholder where the sibling service2
        /// routes use recId.
        /// </summary>
        private RestRequest GetDiscountDetailExcelWebRestRequest(Int32 id, int operatorId)
        {
            RestRequest request = new RestRequest("service2/GetDiscountDetail?id={id}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("id", id.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }
        /// <summary>
        /// recId is passed into the builder's id parameter, selecting the (Int32, int) overload
        /// rather than the filter overload.
        /// </summary>
        public List<SpoExcelObject> GetDiscountDetailsForWeb(int recId, int operatorId)
        {
            RestRequest request = GetDiscountDetailExcelWebRestRequest(recId, operatorId);

            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.SpoExcelObject>>(response.Content);
            return returnValue;
        }

        private RestRequest GetPackageDetailExcelWebRestRequest(int recId, int operatorId)
        {
            RestRequest request = new RestRequest("service2/GetPackageDetail?recId={recId}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }
        /// <summary>
        /// Returns a single WebCatalogHeader rather than a list, so the body is expected to be one
        /// JSON object.
        /// </summary>
        public WebCatalogHeader GetPackageDetailForWeb(int recId, int operatorId)
        {
            RestRequest request = GetPackageDetailExcelWebRestRequest(recId, operatorId);

            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<Renlator.Agency.Data.WebCatalogHeader>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Targets the singular GetContractDetail route, which yields one header.
        /// GGetContractDetailsExcelWebRestRequest targets the plural GetContractDetails route,
        /// which yields rows.
        /// </summary>
        private RestRequest GetContractDetailExcelWebRestRequest(int recId, int operatorId)
        {
            RestRequest request = new RestRequest("service2/GetContractDetail?recId={recId}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }
        /// <summary>
        /// Parses one WebCatalogHeader for the contract after the 200 OK check.
        /// </summary>
        public WebCatalogHeader GetContractDetailForWeb(int recId, int operatorId)
        {
            RestRequest request = GetContractDetailExcelWebRestRequest(recId, operatorId);

            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<Renlator.Agency.Data.WebCatalogHeader>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Builds the GET for the plural GetContractDetails route used by GetContractDetailsForWeb.
        /// </summary>
        private RestRequest GGetContractDetailsExcelWebRestRequest(int recId, int operatorId)
        {
            RestRequest request = new RestRequest("service2/GetContractDetails?recId={recId}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());

            return request;
        }
        /// <summary>
        /// Returns the detail rows of one contract as SpoExcelObject items.
        /// </summary>
        public List<Renlator.Agency.Data.SpoExcelObject> GetContractDetailsForWeb(int recId, int operatorId)
        {
            RestRequest request = GGetContractDetailsExcelWebRestRequest(recId, operatorId);

            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }


            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.SpoExcelObject>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Posts a caller-built GetContractExcelRequest as it stands. Unlike
        /// GetContractExcelRestRequest, no fields are mapped here.
        /// </summary>
        private RestRequest GetContractExcelWebRestRequest(GetContractExcelRequest parameters)
        {
            RestRequest request = new RestRequest("service2/GetContractExcel", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(parameters);

            return request;
        }
        /// <summary>
        /// Callers fill every field of parameters themselves, including the valid and record date
        /// ranges.
        /// </summary>
        public List<SpoExcelObject> GetContractExcelForWeb(GetContractExcelRequest parameters)
        {
            RestRequest request = GetContractExcelWebRestRequest(parameters);

            Client.Timeout = 600000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }
            
            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.SpoExcelObject>>(response.Content);
            return returnValue;
        }

        /// <summary>
        /// Mixes both channels: hotel, season, buy/sale flag and sale date go in the query string,
        /// while the operator list is the JSON body of the POST.
        /// </summary>
        private RestRequest GetContractExcelCatalogPacketDetailRestRequest(
            Int32 HotelId, 
            Int32 SeasonId,
            List<Int32> OperatorId, 
            Int32 BuySale,
            DateTime saledate)
        {
            RestRequest request = new RestRequest("Report/GetContractExcelCatalogPacketDetail?HotelId={HotelId}&SeasonId={SeasonId}&BuySale={BuySale}&saledate={saledate}", Method.POST);
            request.RequestFormat = DataFormat.Json; 
            request.JsonSerializer = new JsonSerializer();

            
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("SeasonId", SeasonId.ToString());
            // Calling AddBody between URL segments is harmless. Segments are matched by name, and
            // the body is a single parameter whatever its position, as long as the format and
            // serializer were set first.
            request.AddBody(OperatorId);
            request.AddUrlSegment("BuySale", BuySale.ToString());
            request.AddUrlSegment("saledate", saledate.ToString(DateFormat));
            
            return request;
        }
        /// <summary>
        /// No timeout is assigned, so this call uses whatever Timeout Client currently holds.
        /// </summary>
        public List<ContractRepAction> GetContractExcelCatalogPacketDetail(
            Int32 HotelId, 
            Int32 SeasonId, 
            List<Int32> OperatorId, 
            Int32 BuySale,
            DateTime saledate)
        {
            RestRequest request = GetContractExcelCatalogPacketDetailRestRequest(
                HotelId, 
                SeasonId, 
                OperatorId, 
                BuySale,
                saledate);

            

            
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ContractRepAction>>(response.Content);
            return returnValue;

        }

        /// <summary>
        /// POST with ContractId and Format in the query string and the operator ids as the JSON
        /// body.
        /// </summary>
        private RestRequest GetContractExcelRepRestRequest(
            Int32 ContractId,
            List<Int32> operatorId,
            Int32 Format)
        {
            RestRequest request = new RestRequest("Report/GetContractExcelRep?ContractId={ContractId}&Format={Format}", Method.POST);
           
            request.RequestFormat = DataFormat.Json; 
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("ContractId", ContractId.ToString());
            request.AddBody(operatorId);
            request.AddUrlSegment("Format", Format.ToString());
            

            return request;
        }
        /// <summary>
        /// Format is sent as its decimal text, and the rows returned are whatever the server
        /// produces for that format value.
        /// </summary>
        public List<Renlator.Agency.Data.ContractExcelRep> GetContractExcelRep(
            Int32 ContractId,
            List<Int32> operatorId,
            Int32 Format)
        {
            RestRequest request = GetContractExcelRepRestRequest(ContractId, operatorId, Format);

            // Twelve minutes, matching GetContractExcel.
            Client.Timeout = 720000;
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ContractExcelRep>>(response.Content);
            return returnValue;

        }

        /// <summary>
        /// Eight lookup keys, all in a GET query string. The three dates use DateFormat.
        /// </summary>
        private RestRequest GetContractIdRestRequest(
            Int32 BuySale, 
            Int32 operatorId, 
            Int32 boardId, 
            Int32 hotelId, 
            Int32 hotelRoomTypeId, 
            DateTime checkinDate, 
            DateTime checkOut,
            DateTime saleDate)
        {
            RestRequest request = new RestRequest("Report/GetContractId?BuySale={BuySale}&operatorId={operatorId}&boardId={boardId}&hotelId={hotelId}&hotelRoomTypeId={hotelRoomTypeId}&checkinDate={checkinDate}&checkOut={checkOut}&saleDate={saleDate}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            
            request.AddUrlSegment("BuySale", BuySale.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("boardId", boardId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("hotelRoomTypeId", hotelRoomTypeId.ToString());
            request.AddUrlSegment("checkinDate", checkinDate.ToString(DateFormat));
            request.AddUrlSegment("checkOut", checkOut.ToString(DateFormat));
            request.AddUrlSegment("saleDate", saleDate.ToString(DateFormat));
            
            return request;
        }
        /// <summary>
        /// Returns the contract ids matching the keys. A JSON null body gives null rather than an
        /// empty list.
        /// </summary>
        public List<Int32> GetContractId(Int32 BuySale, Int32 operatorId, Int32 boardId, Int32 hotelId, Int32 hotelRoomTypeId, DateTime checkinDate, DateTime checkOut, DateTime saleDate)
        {
            RestRequest request = GetContractIdRestRequest(BuySale, operatorId, boardId, hotelId, hotelRoomTypeId, checkinDate, checkOut, saleDate);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }

            var returnValue = JsonConvert.DeserializeObject<List<Int32>>(response.Content);
            return returnValue;
        }
        /// <summary>
        /// Unlike GetContractIdRestRequest, this lookup wraps its filters in a
        /// GetContractIdByHotelRequest body. The hotel and operator lists and the nullable date
        /// bounds therefore travel as JSON.
        /// </summary>
        private RestRequest GetContractIdByHotelRestRequest(
            List<Int32> HotelId, 
            List<Int32> OperatorId, 
            Int32 BuySale, 
            DateTime? BeginDate, 
            DateTime? EndDate, 
            Int32 SeasonId,
            Int32 CurrId, 
            Int32 publish)

        {
            RestRequest request = new RestRequest("Report/GetContractIdByHotel", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // BeginDate and EndDate stay nullable, so an open bound is passed as null instead of a
            // formatted date string. The lowercase publish argument fills the Publish property.
            GetContractIdByHotelRequest parameters = new GetContractIdByHotelRequest()
            {
                HotelId = HotelId,
                OperatorId = OperatorId,
                BuySale = BuySale,
                BeginDate = BeginDate, 
                EndDate = EndDate,                
                SeasonId = SeasonId,
                CurrId = CurrId,
                Publish = publish
            };

            request.AddBody(parameters);

            return request;
        }
        /// <summary>
        /// Returns one returnMessage per result, parsed from a JSON array after the 200 OK check.
        /// </summary>
        public List<Renlator.Agency.Framework.returnMessage> GetContractIdByHotel(
            List<Int32> HotelId, 
            List<Int32> OperatorId, 
            Int32 BuySale, 
            DateTime? BeginDate, 
            DateTime? EndDate,
            Int32 SeasonId,
            Int32 CurrId,
            Int32 publish)
        {
            RestRequest request = GetContractIdByHotelRestRequest(
                HotelId, 
                OperatorId, 
                BuySale, 
                BeginDate, 
                EndDate,
                SeasonId,
                CurrId, 
                publish);

            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            { HandleError(response); }


            var returnValue = JsonConvert.DeserializeObject<List<Renlator.Agency.Framework.returnMessage>>(response.Content);
            return returnValue;
        }
    }
}
