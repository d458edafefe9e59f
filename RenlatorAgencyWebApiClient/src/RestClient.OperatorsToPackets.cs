/*
 * These are typed wrappers over HTTP endpoints under the Service1/, Contract/ and Tour/ routes,
 * covering flight company logos, operator data, packets, discounts, packet combinations, packet
 * limits and packet reports. Each public method pairs with a private builder that creates a
 * RestSharp RestRequest, fills the {name} placeholders in the route with AddUrlSegment, and
 * sometimes attaches a JSON body. The public method runs that request through Client, passes any
 * non-200 response to HandleError, and then deserializes response.Content into the return type
 * with JsonConvert. Only GetPacket and GetPacketListReport change Client.Timeout, and they do it
 * before executing their request.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Fetches one flight company logo record by operator id, following the same build,
        /// execute, status check and deserialize sequence as every public method in this class.
        /// </summary>
        public FlightCompanyLogo GetFlightCompanyLogo(int opId)
        {
            var request = GetFlightCompanyLogoRestRequest(opId);
            var response = Client.Execute(request);
            // Only HttpStatusCode.OK (200) counts as success, so even other 2xx codes such as 201
            // or 204 go to HandleError. If HandleError returns instead of throwing, execution
            // continues and the body is still deserialized on the next line.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Newtonsoft maps the JSON body onto FlightCompanyLogo by property name. A body whose
            // shape does not match throws JsonException or leaves properties at their defaults,
            // depending on the mismatch.
            var output = JsonConvert.DeserializeObject<FlightCompanyLogo>(response.Content);
            return output;
        }

        /// <summary>
        /// Builds a PUT to Service1/UpdateFlightCompanyLogo that carries the whole
        /// FlightCompanyLogo object as its JSON body instead of putting values in the URL.
        /// </summary>
        private RestRequest UpdateFlightCompanyLogoRestRequest(FlightCompanyLogo op)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateFlightCompanyLogo", RestSharp.Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody serializes op with the request's JsonSerializer because RequestFormat is
            // Json, so both assignments above must happen before this call.
            request.AddBody(op);
            return request;
        }
        /// <summary>
        /// Sends the logo update and returns the service's returnMessage parsed from the response
        /// body.
        /// </summary>
        public returnMessage UpdateFlightCompanyLogo(FlightCompanyLogo op)
        {
            var request = UpdateFlightCompanyLogoRestRequest(op);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return output;
        }

        private RestRequest GetOperatorMailAddressRestRequest(int operatorId)
        {
            // No Method is passed, so RestSharp defaults to GET. The {operatorId} placeholder sits
            // inside the query string and is replaced by the AddUrlSegment call below. The
            // relative route is resolved against Client's base address.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetOperatorMailAddress?operatorId={operatorId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The segment name must match the placeholder text exactly. For operatorId 12 the
            // resource becomes Service1/GetOperatorMailAddress?operatorId=12.
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        public List<string> GetOperatorMailAddress(int operatorId)
        {
            var request = GetOperatorMailAddressRestRequest(operatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The service returns a JSON array of strings, one per mail address for the operator.
            var output = JsonConvert.DeserializeObject<List<string>>(response.Content);
            return output;
        }

        private RestRequest GetOperatorPriceGroupRestRequest(int recId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetOperatorPriceGroup?recId={recId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Replaces {recId}; for recId 5 the query part is ?recId=5.
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        public OperatorPriceGroup GetOperatorPriceGroup(int recId)
        {
            var request = GetOperatorPriceGroupRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<OperatorPriceGroup>(response.Content);
            return output;
        }

        private RestRequest GetOperatorPriceGroupListRestRequest()
        {
            // Takes no parameters, so the route is sent as is with a GET.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetOperatorPriceGroupList");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        public List<OperatorPriceGroup> GetOperatorPriceGroupList()
        {
            var request = GetOperatorPriceGroupListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Returns every operator price group the service sends, with the same element type as
            // GetOperatorPriceGroup returns for a single record.
            var output = JsonConvert.DeserializeObject<List<OperatorPriceGroup>>(response.Content);
            return output;
        }

        private RestRequest GetOrderPacketListRestRequest(short buysale, int hotelID, int contractId, byte packetBindingStyle, int seasonId)
        {
            // Five placeholders are filled below in the same order they appear here. For example,
            // buysale 1, hotelID 25, contractId 40, packetBindingStyle 2 and seasonId 7 produce
            // Contract/GetOrderPacketList?buysale=1&hotelID=25&contractId=40&packetBindingStyle=2&seasonId=7.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetOrderPacketList?buysale={buysale}&hotelID={hotelID}&contractId={contractId}&packetBindingStyle={packetBindingStyle}&seasonId={seasonId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("buysale", buysale.ToString());
            request.AddUrlSegment("hotelID", hotelID.ToString());
            request.AddUrlSegment("contractId", contractId.ToString());
            // A byte prints as its decimal value, so 2 becomes "2" in the query.
            request.AddUrlSegment("packetBindingStyle", packetBindingStyle.ToString());
            request.AddUrlSegment("seasonId", seasonId.ToString());
            return request;
        }
        /// <summary>
        /// Passes all five filters through unchanged and returns the matching Combination list.
        /// </summary>
        public List<Combination> GetOrderPacketList(short buysale, int hotelID, int contractId, byte packetBindingStyle, int seasonId)
        {
            var request = GetOrderPacketListRestRequest(buysale, hotelID, contractId, packetBindingStyle, seasonId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<Combination>>(response.Content);
            return output;
        }

        private RestRequest GetOtherDiscountRequest(int recId)
        {
            // GetOtherDiscount, GetDayDiscount, GetEbDiscount, GetSpo and GetPacket share this
            // shape: one recId segment, a GET, and a Packet result. Only the Contract/ route
            // differs.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetOtherDiscount?recId={recId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Reads the record at recId from Contract/GetOtherDiscount and returns it as a Packet.
        /// </summary>
        public Packet GetOtherDiscount(int recId)
        {
            var request = GetOtherDiscountRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<Packet>(response.Content);
            return output;
        }

        private RestRequest GetDayDiscountRequest(int recId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetDayDiscount?recId={recId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Same flow as GetOtherDiscount, but routed to Contract/GetDayDiscount.
        /// </summary>
        public Packet GetDayDiscount(int recId)
        {
            var request = GetDayDiscountRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<Packet>(response.Content);
            return output;
        }

        private RestRequest GetEbDiscountRequest(int recId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetEbDiscount?recId={recId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Same flow as GetOtherDiscount, but routed to Contract/GetEbDiscount.
        /// </summary>
        public Packet GetEbDiscount(int recId)
        {
            var request = GetEbDiscountRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<Packet>(response.Content);
            return output;
        }

        private RestRequest GetSpoRequest(int recId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetSpo?recId={recId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Same flow as GetOtherDiscount, but routed to Contract/GetSpo.
        /// </summary>
        public Packet GetSpo(int recId)
        {
            var request = GetSpoRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<Packet>(response.Content);
            return output;
        }
        private RestRequest GetPacketRestRequest(int recId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetPacket?recId={recId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Loads a full Packet by recId and is the only single-record getter here that raises the
        /// client timeout first.
        /// </summary>
        public Packet GetPacket(int recId)
        {
            var request = GetPacketRestRequest(recId);
            // RestSharp timeouts are in milliseconds, so 720000 allows 12 minutes. The value is
            // set on Client rather than on the request, so it stays in effect for later calls
            // through the same client object.
            Client.Timeout = 720000;
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<Packet>(response.Content);
            return output;
        }
        private RestRequest GetPacketCombinationsRequest(int packetId)
        {
            // The placeholder here is {packetId}, not {recId}, and the segment name below must
            // match it.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetPacketCombinations?packetId={packetId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("packetId", packetId.ToString());
            return request;
        }
        private RestRequest GetForecastReleaseRequest(ForecastReleaseRequest request)
        {
            // Builds a POST to Contract/GetForecastRelease. The whole ForecastReleaseRequest goes
            // in the JSON body, so no URL segments are needed.
            RestSharp.RestRequest req = new RestSharp.RestRequest("Contract/GetForecastRelease", RestSharp.Method.POST);
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddBody(request);
            return req;
        }
        /// <summary>
        /// Returns the forecast release lines the service computes from the posted request object.
        /// </summary>
        public List<ForecastReleaseLine> GetForecastRelease(ForecastReleaseRequest request)
        {
            var req = GetForecastReleaseRequest(request);
            var response = Client.Execute(req);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<ForecastReleaseLine>>(response.Content);
            return output;
        }
        /// <summary>
        /// Lists the PacketCombination rows for one packet, using the builder declared above
        /// GetForecastRelease.
        /// </summary>
        public List<PacketCombination> GetPacketCombinations(int packetId)
        {
            var request = GetPacketCombinationsRequest(packetId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<PacketCombination>>(response.Content);
            return output;
        }

        private RestRequest GetPacketCombinationRestRequest(int hotelId, int contractId, short buySale, int recId, List<int> operatorList, byte packetBindingStyle, bool activePackets, bool overlap, bool board, int seasonId)
        {
            // Builds a POST that mixes nine query-string placeholders with a JSON body. Scalar
            // filters go in the URL, and operatorList goes in the body as a JSON array.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetPacketCombination?hotelId={hotelId}&contractId={contractId}&buySale={buySale}&recId={recId}&packetBindingStyle={packetBindingStyle}&activePackets={activePackets}&overlap={overlap}&board={board}&seasonId={seasonId}", RestSharp.Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            request.AddUrlSegment("recId", recId.ToString());
            // The body is the operator id list alone, so for [3, 8] the body is the JSON array
            // [3,8]. Adding it between URL segments does not change the URL.
            request.AddBody(operatorList);
            request.AddUrlSegment("packetBindingStyle", packetBindingStyle.ToString());
            // bool.ToString() yields "True" or "False" with a capital letter, so activePackets
            // true is sent as activePackets=True. The same applies to overlap and board.
            request.AddUrlSegment("activePackets", activePackets.ToString());
            request.AddUrlSegment("overlap", overlap.ToString());
            request.AddUrlSegment("board", board.ToString());
            request.AddUrlSegment("seasonId", seasonId.ToString());
            return request;
        }
        /// <summary>
        /// Forwards all ten arguments positionally to the builder. Callers must keep the same
        /// order, because several adjacent parameters share a type.
        /// </summary>
        public List<Combination> GetPacketCombination(int hotelId, int contractId, short buySale, int recId, List<int> operatorList, byte packetBindingStyle, bool activePackets, bool overlap, bool board, int seasonId)
        {
            var request = GetPacketCombinationRestRequest(hotelId, contractId, buySale, recId, operatorList, packetBindingStyle, activePackets, overlap, board, seasonId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<Combination>>(response.Content);
            return output;
        }

        private RestRequest GetPacketCquotaRestRequest(int contractId, int packetTeype)
        {
            // The route and the segment name both use the spelling packetTeype. Changing either
            // one alone would leave the placeholder unreplaced.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetPacketCquota?contractId={contractId}&packetTeype={packetTeype}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("packetTeype", packetTeype.ToString());
            return request;
        }
        /// <summary>
        /// Sends contractId and packetTeype as query values and returns a single Packet from
        /// Service1/GetPacketCquota.
        /// </summary>
        public Packet GetPacketCquota(int contractId, int packetTeype)
        {
            var request = GetPacketCquotaRestRequest(contractId, packetTeype);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<Packet>(response.Content);
            return output;
        }

        private RestRequest GetPacketForPayRecListRestRequest(string hotelbegin, string hotelend, DateTime paydatebegin, DateTime paydateend, int buysale)
        {
            // Two strings bound a hotel range, two dates bound a pay date range, and buysale
            // selects the direction. All five are placed into the query string.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetPacketForPayRecList?hotelbegin={hotelbegin}&hotelend={hotelend}&paydatebegin={paydatebegin}&paydateend={paydateend}&buysale={buysale}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Calling ToString() on a string argument throws NullReferenceException when the
            // argument is null, so hotelbegin and hotelend must be non-null before any request is
            // built.
            request.AddUrlSegment("hotelbegin", hotelbegin.ToString());
            request.AddUrlSegment("hotelend", hotelend.ToString());
            // Dates are written with the class's DateFormat string, so the service must parse that
            // same pattern. Both range ends use it.
            request.AddUrlSegment("paydatebegin", paydatebegin.ToString(DateFormat));
            request.AddUrlSegment("paydateend", paydateend.ToString(DateFormat));
            request.AddUrlSegment("buysale", buysale.ToString());
            return request;
        }
        public List<PacketForPayRec> GetPacketForPayRecList(string hotelbegin, string hotelend, DateTime paydatebegin, DateTime paydateend, int buysale)
        {
            var request = GetPacketForPayRecListRestRequest(hotelbegin, hotelend, paydatebegin, paydateend, buysale);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<PacketForPayRec>>(response.Content);
            return output;
        }
        private RestRequest GetPacketInfoRestRequest(int hotelId, int contractId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetPacketInfo?hotelId={hotelId}&contractId={contractId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        public List<UsedPacketInfo> GetPacketInfo(int hotelId, int contractId)
        {
            var request = GetPacketInfoRestRequest(hotelId, contractId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<UsedPacketInfo>>(response.Content);
            return output;
        }

        private RestRequest GetPacketLimitRestRequest(int RecID)
        {
            // Uses the Tour/ route prefix and the capitalized RecID placeholder, which the segment
            // name below copies exactly.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/GetPacketLimit?RecID={RecID}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecID", RecID.ToString());
            return request;
        }
        /// <summary>
        /// gets defined packet limit
        /// </summary>
        public TourDatePacketLimit GetPacketLimit(int RecID)
        {
            // Returns the single TourDatePacketLimit record for RecID.
            var request = GetPacketLimitRestRequest(RecID);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<TourDatePacketLimit>(response.Content);
            return output;
        }

        private RestRequest GetPacketLimitListRestRequest(int RecID)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/GetPacketLimitList?RecID={RecID}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecID", RecID.ToString());
            return request;
        }
        /// <summary>
        /// Calls the list version of the packet limit route with the same RecID and returns every
        /// TourDatePacketLimit it yields.
        /// </summary>
        public List<TourDatePacketLimit> GetPacketLimitList(int RecID)
        {
            var request = GetPacketLimitListRestRequest(RecID);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<TourDatePacketLimit>>(response.Content);
            return output;
        }

        private RestRequest GetPacketListRestRequest(PacketRequest request)
        {

            // Builds a POST to Contract/GetPacketList with the entire PacketRequest as the JSON
            // body.
            RestSharp.RestRequest req = new RestSharp.RestRequest("Contract/GetPacketList", RestSharp.Method.POST);
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddBody(request);
            return req;
        }
        /// <summary>
        /// Returns BuyPacketInfo rows matching the posted PacketRequest, the same element type that
        /// GetPacketListReport returns.
        /// </summary>
        public List<BuyPacketInfo> GetPacketList(PacketRequest request)
        {
            var req = GetPacketListRestRequest(request);
            var response = Client.Execute(req);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<BuyPacketInfo>>(response.Content);
            return output;
        }

        private RestRequest GetPacketListReportRestRequest(int hotelId, int hotelGroupId, List<int> operators, DateTime recordDateBegin, DateTime recordDateEnd, DateTime updateDateBegin, DateTime updateDateEnd, DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime stayDateBegin, DateTime stayDateEnd, DateTime saleDateBegin, DateTime saleDateEnd, int buysale, bool aktif, bool checkReservation, bool calckEb, string actions, string subRegions, int seasonId, string mainRegions, string regions, DateTime saleDateEnd2, DateTime saleDateBegin2, bool RecordOrUpdate, string kategori, string HotelIds)
        {
            // Builds a POST whose query string carries 26 placeholders covering ids, date ranges,
            // flags and comma-free text filters, while the operator id list travels separately as
            // the JSON body.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetPacketListReport?hotelId={hotelId}&hotelGroupId={hotelGroupId}&recordDateBegin={recordDateBegin}&recordDateEnd={recordDateEnd}&updateDateBegin={updateDateBegin}&updateDateEnd={updateDateEnd}&checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&stayDateBegin={stayDateBegin}&stayDateEnd={stayDateEnd}&saleDateBegin={saleDateBegin}&saleDateEnd={saleDateEnd}&buysale={buysale}&aktif={aktif}&checkReservation={checkReservation}&calckEb={calckEb}&actions={actions}&subRegions={subRegions}&seasonId={seasonId}&mainRegions={mainRegions}&regions={regions}&saleDateEnd2={saleDateEnd2}&saleDateBegin2={saleDateBegin2}&RecordOrUpdate={RecordOrUpdate}&kategori={kategori}&HotelIds={HotelIds}", RestSharp.Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("hotelGroupId", hotelGroupId.ToString());
            // Only operators goes in the body. Every other argument becomes a URL segment below,
            // so an empty list still sends the JSON array [] instead of omitting the body.
            request.AddBody(operators);
            // Each of the ten primary date bounds is formatted with DateFormat. A DateTime left at
            // its default value is still sent as a formatted date, not omitted.
            request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(DateFormat));
            request.AddUrlSegment("recordDateEnd", recordDateEnd.ToString(DateFormat));
            request.AddUrlSegment("updateDateBegin", updateDateBegin.ToString(DateFormat));
            request.AddUrlSegment("updateDateEnd", updateDateEnd.ToString(DateFormat));
            request.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(DateFormat));
            request.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(DateFormat));
            request.AddUrlSegment("stayDateBegin", stayDateBegin.ToString(DateFormat));
            request.AddUrlSegment("stayDateEnd", stayDateEnd.ToString(DateFormat));
            request.AddUrlSegment("saleDateBegin", saleDateBegin.ToString(DateFormat));
            request.AddUrlSegment("saleDateEnd", saleDateEnd.ToString(DateFormat));
            request.AddUrlSegment("buysale", buysale.ToString());
            // aktif, checkReservation and calckEb are sent as "True" or "False" through
            // bool.ToString().
            request.AddUrlSegment("aktif", aktif.ToString());
            request.AddUrlSegment("checkReservation", checkReservation.ToString());
            request.AddUrlSegment("calckEb", calckEb.ToString());
            // actions, subRegions, mainRegions, regions, kategori and HotelIds are strings, so
            // each ToString() call throws on null. Callers should pass an empty string when they
            // have no value.
            request.AddUrlSegment("actions", actions.ToString());
            request.AddUrlSegment("subRegions", subRegions.ToString());
            request.AddUrlSegment("seasonId", seasonId.ToString());
            request.AddUrlSegment("mainRegions", mainRegions.ToString());
            request.AddUrlSegment("regions", regions.ToString());
            // The second sale date pair is filled end first, matching its parameter order, and
            // uses the same DateFormat.
            request.AddUrlSegment("saleDateEnd2", saleDateEnd2.ToString(DateFormat));
            request.AddUrlSegment("saleDateBegin2", saleDateBegin2.ToString(DateFormat));
            request.AddUrlSegment("RecordOrUpdate", RecordOrUpdate.ToString());
            request.AddUrlSegment("kategori", kategori.ToString());
            request.AddUrlSegment("HotelIds", HotelIds.ToString());
            return request;
        }
        /// <summary>
        /// Forwards all 27 arguments positionally. saleDateEnd2 comes before saleDateBegin2 in this
        /// signature, so swapping them at a call site would swap the range.
        /// </summary>
        public List<BuyPacketInfo> GetPacketListReport(int hotelId, int hotelGroupId, List<int> operators, DateTime recordDateBegin, DateTime recordDateEnd, DateTime updateDateBegin, DateTime updateDateEnd, DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime stayDateBegin, DateTime stayDateEnd, DateTime saleDateBegin, DateTime saleDateEnd, int buysale, bool aktif, bool checkReservation, bool calckEb, string actions, string subRegions, int seasonId, string mainRegions, string regions, DateTime saleDateEnd2, DateTime saleDateBegin2, bool RecordOrUpdate, string kategori, string HotelIds)
        {
            var request = GetPacketListReportRestRequest(hotelId, hotelGroupId, operators, recordDateBegin, recordDateEnd, updateDateBegin, updateDateEnd, checkinDateBegin, checkinDateEnd, stayDateBegin, stayDateEnd, saleDateBegin, saleDateEnd, buysale, aktif, checkReservation, calckEb, actions, subRegions, seasonId, mainRegions, regions, saleDateEnd2, saleDateBegin2, RecordOrUpdate, kategori, HotelIds);
            // Sets a 600000 ms (10 minute) timeout on Client before executing. Like the GetPacket
            // setting, it applies to the client object and not just to this request.
            Client.Timeout = 600000;
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<BuyPacketInfo>>(response.Content);
            return output;
        }

        private RestRequest GetGolfPacketPeriodsRestRequest(int packetId)
        {
            // Fills {packetId} and issues a GET to Contract/GetGolfPacketPeriods.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetGolfPacketPeriods?packetId={packetId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("packetId", packetId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the golf packet periods for one packet as GolfPacketPeriod items.
        /// </summary>
        public List<GolfPacketPeriod> GetGolfPacketPeriods(int packetId)
        {
            var request = GetGolfPacketPeriodsRestRequest(packetId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var output = JsonConvert.DeserializeObject<List<GolfPacketPeriod>>(response.Content);
            return output;
        }
        /// <summary>
        /// Builds a GET to Contract/GetPacketMarkets with the packet id filled into the {packetId}
        /// placeholder, in the same pattern as the other single-id builders.
        /// </summary>
        private RestRequest GetPacketMarketsRestRequest(int packetId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/GetPacketMarkets?packetId={packetId}");
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("packetId", packetId.ToString());
            return request;
        }
    }
}
