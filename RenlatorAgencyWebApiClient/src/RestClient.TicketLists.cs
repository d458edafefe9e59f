/*
 * Wraps ticket endpoints under the Tour/ route of a remote web API as typed, blocking calls on the
 * shared RestClient partial class. Most endpoints are a pair of methods. A private builder fills a
 * fresh RestRequest, either by putting argument text into {Name} placeholders in the resource
 * string or by adding a list argument as a JSON body. A public method runs that request through
 * the shared Client, passes any non-200 response to HandleError, and turns the body into the named
 * data type with Newtonsoft.Json. Every date argument is written with the shared DateFormat
 * string, so dates across these calls share one wire format.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using System.Net;
using Renlator.Agency.Data;
using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds a GET whose three query values are placeholders in the resource string; nothing
        /// is sent here, so the request can be built without touching the network.
        /// </summary>
        private RestRequest GetTicketAddEqualTicNoRestRequest(int TicketNo, string TicketSerial, DateTime SalesDate)
        {
            // Each {Name} in this template must match the name given to AddUrlSegment below
            // exactly; a placeholder left unmatched stays in the URL as literal text.
            RestRequest request = new RestRequest("Tour/GetTicketAddEqualTicNo?TicketNo={TicketNo}&TicketSerial={TicketSerial}&SalesDate={SalesDate}", Method.GET, DataFormat.Xml);
            // The constructor was given DataFormat.Xml, and this line replaces it with Json. Every
            // builder in the file does the same, which matters for the POST builders because
            // AddBody chooses JSON or XML from RequestFormat at the moment it is called.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // URL segments are substituted when the request is executed, so the order of these
            // calls among themselves does not matter.
            request.AddUrlSegment("TicketNo", TicketNo.ToString());
            // Calling ToString on a string returns the same text, but a null TicketSerial throws
            // NullReferenceException here, before any request is built or sent.
            request.AddUrlSegment("TicketSerial", TicketSerial.ToString());
            // The date is sent as text in the shared DateFormat pattern; changing that pattern
            // changes what every date-taking endpoint in this file receives.
            request.AddUrlSegment("SalesDate", SalesDate.ToString(DateFormat));

            return request;
        }

        /// <summary>
        /// Looks up a single TicketAdd by ticket number, serial and sales date, and returns
        /// whatever object the JSON body deserializes to.
        /// </summary>
        public TicketAdd GetTicketAddEqualTicNo(int TicketNo, string TicketSerial, DateTime SalesDate)
        {
            RestRequest request = GetTicketAddEqualTicNoRestRequest(TicketNo, TicketSerial, SalesDate);
            // Execute blocks until a response or a transport failure. A failure without an HTTP
            // status reports a StatusCode other than OK, so it also takes the HandleError path
            // below.
            IRestResponse response = Client.Execute(request);
            // Only exactly 200 counts as success here, so a 201 or 204 from the server is also
            // sent to HandleError.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // Nothing after HandleError guards the deserialization, so if it returns instead
                // of throwing, the body of the failed response is still parsed below.
                HandleError(response);
            }
            // A body of the JSON literal null makes this return null for the reference type, so
            // callers should check the result before using it.
            var vals = JsonConvert.DeserializeObject<TicketAdd>(response.Content);
            return vals;
        }

        /// <summary>
        /// Single-record GET keyed by recId, which goes into the query as decimal text; for
        /// example, 42 gives recId=42.
        /// </summary>
        private RestRequest GetTicketAddInfoRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketAddInfo?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }

        /// <summary>
        /// Fetches one TicketAddInfo by record id through the same run, check and deserialize
        /// sequence as the other public calls.
        /// </summary>
        public TicketAddInfo GetTicketAddInfo(int recId)
        {
            RestRequest request = GetTicketAddInfoRestRequest(recId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<TicketAddInfo>(response.Content);
            return vals;
        }

        /// <summary>
        /// Date range plus an optional guide filter for the TicketAdd list endpoint.
        /// </summary>
        private RestRequest GetTicketAddlistRestRequest(DateTime AddDateBegin, DateTime AddDateEnd, int? GuideId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketAddlist?AddDateBegin={AddDateBegin}&AddDateEnd={AddDateEnd}&GuideId={GuideId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("AddDateBegin", AddDateBegin.ToString(DateFormat));
            request.AddUrlSegment("AddDateEnd", AddDateEnd.ToString(DateFormat));
            // A null int? formats as an empty string, so GuideId= is sent with no value rather
            // than the parameter being left out.
            request.AddUrlSegment("GuideId", GuideId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the TicketAdd records in the given add-date range, filtered by guide when
        /// GuideId has a value; how the range bounds are treated is decided by the server.
        /// </summary>
        public List<TicketAdd> GetTicketAddlist(DateTime AddDateBegin, DateTime AddDateEnd, int? GuideId)
        {
            RestRequest request = GetTicketAddlistRestRequest(AddDateBegin, AddDateEnd, GuideId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            // A JSON array maps to the list; an empty array gives an empty list, not null.
            var vals = JsonConvert.DeserializeObject<List<TicketAdd>>(response.Content);
            return vals;
        }

        /// <summary>
        /// GET keyed by a record id for the charge-and-shop lookup.
        /// </summary>
        private RestRequest GetTicketByChargeAndShopRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketByChargeAndShop?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }

        /// <summary>
        /// Returns a single Ticket, not a list, for the given recId.
        /// </summary>
        public Ticket GetTicketByChargeAndShop(int recId)
        {
            RestRequest request = GetTicketByChargeAndShopRestRequest(recId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<Ticket>(response.Content);
            return vals;
        }

        /// <summary>
        /// The parameter name TicketId is reused as both the query key and the segment name, so
        /// renaming one requires renaming the other.
        /// </summary>
        private RestRequest GetTicketByRecIdRestRequest(int TicketId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketByRecId?TicketId={TicketId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString());

            return request;
        }

        /// <summary>
        /// Fetches one Ticket by its record id.
        /// </summary>
        public Ticket GetTicketByRecId(int TicketId)
        {
            RestRequest request = GetTicketByRecIdRestRequest(TicketId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<Ticket>(response.Content);
            return vals;
        }

        /// <summary>
        /// Ticket number and series go into the query; the server side defines how the series is
        /// matched.
        /// </summary>
        private RestRequest GetTicketByTicketNoRestRequest(int TicketNo, string Serie)
        {
            RestRequest request = new RestRequest("Tour/GetTicketByTicketNo?TicketNo={TicketNo}&Serie={Serie}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketNo", TicketNo.ToString());
            // A null Serie throws here, before any request is sent.
            request.AddUrlSegment("Serie", Serie.ToString());

            return request;
        }

        /// <summary>
        /// Returns a list because one number and series pair can match more than one Ticket on the
        /// server side.
        /// </summary>
        public List<Ticket> GetTicketByTicketNo(int TicketNo, string Serie)
        {
            RestRequest request = GetTicketByTicketNoRestRequest(TicketNo, Serie);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return vals;
        }

        /// <summary>
        /// GET for a single TicketCharge by its record id.
        /// </summary>
        private RestRequest GetTicketChargeRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketCharge?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the TicketCharge decoded from the body; a JSON null body gives null.
        /// </summary>
        public TicketCharge GetTicketCharge(int recId)
        {
            RestRequest request = GetTicketChargeRestRequest(recId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<TicketCharge>(response.Content);
            return vals;
        }

        /// <summary>
        /// Looks up a charge through a tour charge id rather than through its own record id.
        /// </summary>
        private RestRequest GetTicketChargeByTourChargeIdRestRequest(int TourChargeId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketChargeByTourChargeId?TourChargeId={TourChargeId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourChargeId", TourChargeId.ToString());

            return request;
        }

        /// <summary>
        /// Fetches the TicketCharge linked to the given TourChargeId.
        /// </summary>
        public TicketCharge GetTicketChargeByTourChargeId(int TourChargeId)
        {
            RestRequest request = GetTicketChargeByTourChargeIdRestRequest(TourChargeId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<TicketCharge>(response.Content);
            return vals;
        }

        /// <summary>
        /// POST builder: the id list travels in the body, so there is no limit from URL length and
        /// no placeholders to fill.
        /// </summary>
        private RestRequest GetTicketChargeForOperationRestRequest(List<int?> TicketId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketChargeForOperation", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // AddBody reads RequestFormat when it is called, so the Json setting above must come
            // first or the list would go out as XML. A List<int?> with a null entry is written as
            // JSON null inside the array.
            request.AddBody(TicketId);
            return request;
        }

        /// <summary>
        /// Sends the ticket id list and returns the matching TicketCharge records for the operation
        /// endpoint.
        /// </summary>
        public List<TicketCharge> GetTicketChargeForOperation(List<int?> TicketId)
        {
            RestRequest request = GetTicketChargeForOperationRestRequest(TicketId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            // Any mapping between input ids and output records is up to the server; nothing here
            // pairs them or checks their counts.
            var vals = JsonConvert.DeserializeObject<List<TicketCharge>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Same body-carrying POST pattern as the operation variant, aimed at a different endpoint.
        /// </summary>
        private RestRequest GetTicketChargeListByTicketRestRequest(List<int?> TicketId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketChargeListByTicket", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(TicketId);
            return request;
        }

        /// <summary>
        /// Returns the charges for the listed tickets as one flat list; results are not grouped by
        /// ticket here.
        /// </summary>
        public List<TicketCharge> GetTicketChargeListByTicket(List<int?> TicketId)
        {
            RestRequest request = GetTicketChargeListByTicketRestRequest(TicketId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<TicketCharge>>(response.Content);
            return vals;
        }

        /// <summary>
        /// POST builder that carries the ticket ids as a JSON array body.
        /// </summary>
        private RestRequest GetTicketCustomerRestRequest(List<int?> TicketId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketCustomer", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(TicketId);
            return request;
        }

        /// <summary>
        /// Returns TicketCustomer rows for the given tickets.
        /// </summary>
        public List<TicketCustomer> GetTicketCustomer(List<int?> TicketId)
        {
            RestRequest request = GetTicketCustomerRestRequest(TicketId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<TicketCustomer>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Same body shape as GetTicketCustomer, sent to the WithCustomer endpoint.
        /// </summary>
        private RestRequest GetTicketCustomerWithCustomerRestRequest(List<int?> TicketId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketCustomerWithCustomer", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(TicketId);
            return request;
        }

        /// <summary>
        /// Same input and output types as GetTicketCustomer; the only difference visible here is
        /// the endpoint path, so what else the server fills in is defined on its side.
        /// </summary>
        public List<TicketCustomer> GetTicketCustomerWithCustomer(List<int?> TicketId)
        {
            RestRequest request = GetTicketCustomerWithCustomerRestRequest(TicketId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<TicketCustomer>>(response.Content);
            return vals;
        }

        /// <summary>
        /// GET whose only query value is GownerId, spelled as it stands.
        /// </summary>
        private RestRequest GetTicketFromCollectRestRequest(int GownerId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketFromCollect?GownerId={GownerId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("GownerId", GownerId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the Ticket list for the given GownerId.
        /// </summary>
        public List<Ticket> GetTicketFromCollect(int GownerId)
        {
            RestRequest request = GetTicketFromCollectRestRequest(GownerId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Like the TicketAdd list builder, with an extra Calculate flag.
        /// </summary>
        private RestRequest GetTicketInfoAddlistRestRequest(DateTime AddDateBegin, DateTime AddDateEnd, int? GuideId, bool Calculate)
        {
            RestRequest request = new RestRequest("Tour/GetTicketInfoAddlist?AddDateBegin={AddDateBegin}&AddDateEnd={AddDateEnd}&GuideId={GuideId}&Calculate={Calculate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("AddDateBegin", AddDateBegin.ToString(DateFormat));
            request.AddUrlSegment("AddDateEnd", AddDateEnd.ToString(DateFormat));
            // A null GuideId again produces an empty GuideId= value.
            request.AddUrlSegment("GuideId", GuideId.ToString());
            // bool.ToString gives "True" or "False" with a capital letter, so the server must
            // accept that casing.
            request.AddUrlSegment("Calculate", Calculate.ToString());

            return request;
        }

        /// <summary>
        /// Returns TicketAddInfo rows for the add-date range, optionally filtered by guide, with
        /// Calculate passed through unchanged to the server.
        /// </summary>
        public List<TicketAddInfo> GetTicketInfoAddlist(DateTime AddDateBegin, DateTime AddDateEnd, int? GuideId, bool Calculate)
        {
            RestRequest request = GetTicketInfoAddlistRestRequest(AddDateBegin, AddDateEnd, GuideId, Calculate);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<TicketAddInfo>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Single-filter GET keyed by OwnerId.
        /// </summary>
        private RestRequest GetTicketInfolistRestRequest(int OwnerId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketInfolist?OwnerId={OwnerId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("OwnerId", OwnerId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the TicketInfo list for one owner.
        /// </summary>
        public List<TicketInfo> GetTicketInfolist(int OwnerId)
        {
            RestRequest request = GetTicketInfolistRestRequest(OwnerId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<TicketInfo>>(response.Content);
            return vals;
        }

        /// <summary>
        /// tourDate is an int here, not a DateTime, so it goes out as plain decimal text and does
        /// not use DateFormat.
        /// </summary>
        private RestRequest GetTicketlistRestRequest(int tourDate)
        {
            RestRequest request = new RestRequest("Tour/GetTicketlist?tourDate={tourDate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // For example, 20 becomes tourDate=20 exactly as given; no date formatting takes
            // place.
            request.AddUrlSegment("tourDate", tourDate.ToString());

            return request;
        }

        /// <summary>
        /// Returns the Ticket list for the integer tourDate value.
        /// </summary>
        public List<Ticket> GetTicketlist(int tourDate)
        {
            RestRequest request = GetTicketlistRestRequest(tourDate);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Unlike the other body builders, this one takes non-nullable ids, so the JSON array
        /// cannot contain nulls.
        /// </summary>
        private RestRequest GetTicketsByListRequest(List<int> ticketIds)
        {
            RestRequest request = new RestRequest("Tour/GetTicketsByList", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // RequestFormat is already Json, so the ids go out as a JSON array such as [1,2,3].
            request.AddBody(ticketIds);
            return request;
        }

        /// <summary>
        /// Bulk fetch of Tickets by id in one POST instead of one GET per id.
        /// </summary>
        public List<Ticket> GetTicketsByList(List<int> ticketIds)
        {
            RestRequest request = GetTicketsByListRequest(ticketIds);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Nine query filters. All are required value types, so each one is always sent; there is
        /// no way to leave a filter out from this method.
        /// </summary>
        private RestRequest GetTicketlistBetweenDateRestRequest(DateTime TourDateBegin, DateTime TourDateEnd, int TourId, int TdSubRegion, DateTime SalesDateBegin, DateTime SalesDateEnd, int GuideId, int ChfGuide, int HotelId)
        {
            // Tour-date and sales-date ranges are separate pairs; each pair is formatted with
            // DateFormat below, while the id filters are sent as decimal text.
            RestRequest request = new RestRequest("Tour/GetTicketlistBetweenDate?TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&TourId={TourId}&TdSubRegion={TdSubRegion}&SalesDateBegin={SalesDateBegin}&SalesDateEnd={SalesDateEnd}&GuideId={GuideId}&ChfGuide={ChfGuide}&HotelId={HotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TdSubRegion", TdSubRegion.ToString());
            request.AddUrlSegment("SalesDateBegin", SalesDateBegin.ToString(DateFormat));
            request.AddUrlSegment("SalesDateEnd", SalesDateEnd.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("ChfGuide", ChfGuide.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());

            return request;
        }

        /// <summary>
        /// Returns the Ticket list matching all nine filters as the server reads them; any wildcard
        /// value such as 0 would be a server-side rule, not one made here.
        /// </summary>
        public List<Ticket> GetTicketlistBetweenDate(DateTime TourDateBegin, DateTime TourDateEnd, int TourId, int TdSubRegion, DateTime SalesDateBegin, DateTime SalesDateEnd, int GuideId, int ChfGuide, int HotelId)
        {
            RestRequest request = GetTicketlistBetweenDateRestRequest(TourDateBegin, TourDateEnd, TourId, TdSubRegion, SalesDateBegin, SalesDateEnd, GuideId, ChfGuide, HotelId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return vals;
        }

        /// <summary>
        /// A single sales date, formatted with DateFormat.
        /// </summary>
        private RestRequest GetTicketListByDateRestRequest(DateTime salesDate)
        {
            RestRequest request = new RestRequest("Tour/GetTicketListByDate?salesDate={salesDate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("salesDate", salesDate.ToString(DateFormat));

            return request;
        }

        /// <summary>
        /// Returns the Tickets for one sales date.
        /// </summary>
        public List<Ticket> GetTicketListByDate(DateTime salesDate)
        {
            RestRequest request = GetTicketListByDateRestRequest(salesDate);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Mixed request: the dates and ids go into the query string, while the codes list goes in
        /// the JSON body of a POST.
        /// </summary>
        private RestRequest GetTicketListForReportRestRequest(DateTime SellDate1, DateTime SellDate2, int TourId, int TourTypeId, List<string> codes)
        {
            // The template ends with a bare &, so the final URL ends in & after TourTypeId's
            // value.
            RestRequest request = new RestRequest("Tour/GetTicketListForReport?SellDate1={SellDate1}&SellDate2={SellDate2}&TourId={TourId}&TourTypeId={TourTypeId}&", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("SellDate1", SellDate1.ToString(DateFormat));
            request.AddUrlSegment("SellDate2", SellDate2.ToString(DateFormat));
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TourTypeId", TourTypeId.ToString());
            // AddBody comes after RequestFormat was set to Json, so codes is written as a JSON
            // array of strings.
            request.AddBody(codes);
            return request;
        }


        /// <summary>
        /// Returns HotelPriceReport rows, not Tickets, for the sell-date range, tour and tour type,
        /// limited by the codes in the body.
        /// </summary>
        public List<HotelPriceReport> GetTicketListForReport(DateTime SellDate1, DateTime SellDate2, int TourId, int TourTypeId, List<string> codes)
        {
            RestRequest request = GetTicketListForReportRestRequest(SellDate1, SellDate2, TourId, TourTypeId, codes);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<HotelPriceReport>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Same mix as the report builder, plus a Hotels string placed in the query.
        /// </summary>
        private RestRequest GetTicketListForReportTSRestRequest(DateTime SellDate1, DateTime SellDate2, int TourId, int TourTypeId, List<string> codes, string Hotels)
        {
            RestRequest request = new RestRequest("Tour/GetTicketListForReportTS?SellDate1={SellDate1}&SellDate2={SellDate2}&TourId={TourId}&TourTypeId={TourTypeId}&Hotels={Hotels}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("SellDate1", SellDate1.ToString(DateFormat));
            request.AddUrlSegment("SellDate2", SellDate2.ToString(DateFormat));
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TourTypeId", TourTypeId.ToString());
            // Because segments are substituted at execution time, adding the body before the
            // Hotels segment does not change the final URL.
            request.AddBody(codes);
            // A null Hotels throws NullReferenceException here, after the request object has been
            // built but before it is returned.
            request.AddUrlSegment("Hotels", Hotels.ToString());
            return request;
        }


        /// <summary>
        /// TS variant of the report call; it adds the Hotels query value and returns the same
        /// HotelPriceReport shape.
        /// </summary>
        public List<HotelPriceReport> GetTicketListForReportTS(DateTime SellDate1, DateTime SellDate2, int TourId, int TourTypeId, List<string> codes, string Hotels)
        {
            RestRequest request = GetTicketListForReportTSRestRequest(SellDate1, SellDate2, TourId, TourTypeId, codes, Hotels);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<HotelPriceReport>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Sale-date range and a required guide id for the TS ticket list.
        /// </summary>
        private RestRequest GetTicketlistForTSRestRequest(DateTime SaleDateBegin, DateTime SaleDateEnd, int GuideId)
        {
            RestRequest request = new RestRequest("Tour/GetTicketlistForTS?SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&GuideId={GuideId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("SaleDateBegin", SaleDateBegin.ToString(DateFormat));
            request.AddUrlSegment("SaleDateEnd", SaleDateEnd.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());

            return request;
        }

        /// <summary>
        /// GuideId is a plain int here, so unlike the optional list filters it can never be sent
        /// empty.
        /// </summary>
        public List<Ticket> GetTicketlistForTS(DateTime SaleDateBegin, DateTime SaleDateEnd, int GuideId)
        {
            RestRequest request = GetTicketlistForTSRestRequest(SaleDateBegin, SaleDateEnd, GuideId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var vals = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return vals;
        }

        /// <summary>
        /// Builds a GET for tickets between two tour dates; both bounds are formatted with
        /// DateFormat, and what the server does with them is defined on its side.
        /// </summary>
        private RestRequest GetTicketListTourDateRestRequest(DateTime BeginDate, DateTime EndDate)
        {
            RestRequest request = new RestRequest("Tour/GetTicketListTourDate?BeginDate={BeginDate}&EndDate={EndDate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));

            return request;
        }
    }
}
