/*
 * Wraps a set of remote filter and flight lookups as blocking calls. Each endpoint has a private
 * builder that produces a RestSharp request and a public method that runs it and turns the JSON
 * reply into typed data. GET builders put their arguments into a query-string template through URL
 * segments and format dates with the shared DateFormat member. The two POST builders instead copy
 * their arguments onto a request object that is sent as the JSON body. Every public method
 * executes through the shared Client field, passes any status other than 200 OK to HandleError,
 * and then deserializes response.Content with Newtonsoft.Json.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the GET request for charge invoices. Each of the 29 arguments fills the
        /// placeholder of the same name in the query template below, so the request carries no
        /// body. Dates go out as text made with DateFormat, ints with their default ToString, and
        /// strings as given.
        /// </summary>
        private RestRequest GetFilteredChargeInvoiceRestRequest(int supplierId, int serviceId, DateTime invoiceDateBegin, DateTime invoiceDateEnd, DateTime serviceDateBegin, DateTime serviceDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, string invoiceNo, int TourId, int regionId, int invoice, int kontrol, int bakiye, DateTime kontrolBeginDate, DateTime kontrolEndDate, int TicketCancelType, int esnafIdGrp, int tourIdGrp, int subregionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp, string GroupCode1, string  GroupCode2, string GroupCode3, string GroupCode4, string GroupCode5) {

            // Each {name} token in this template is replaced by the AddUrlSegment call with the
            // same key, matched by exact text. Renaming a token here without renaming its
            // AddUrlSegment key, or the reverse, leaves a literal {token} in the URL the server
            // receives.
            RestRequest request = new RestRequest("Tour/GetFilteredChargeInvoice?supplierId={supplierId}&serviceId={serviceId}&invoiceDateBegin={invoiceDateBegin}&invoiceDateEnd={invoiceDateEnd}&serviceDateBegin={serviceDateBegin}&serviceDateEnd={serviceDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&invoiceNo={invoiceNo}&TourId={TourId}&regionId={regionId}&invoice={invoice}&kontrol={kontrol}&bakiye={bakiye}&kontrolBeginDate={kontrolBeginDate}&kontrolEndDate={kontrolEndDate}&TicketCancelType={TicketCancelType}&esnafIdGrp={esnafIdGrp}&tourIdGrp={tourIdGrp}&subregionIdGrp={subregionIdGrp}&HotelId={HotelId}&HotelIdGrp={HotelIdGrp}&OperatorId={OperatorId}&OperatorIdGrp={OperatorIdGrp}&GroupCode1={GroupCode1}&GroupCode2={GroupCode2}&GroupCode3={GroupCode3}&GroupCode4={GroupCode4}&GroupCode5={GroupCode5}", Method.GET);
            // No body is added to this GET, so the format and serializer set here take no part in
            // building the URL.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Ints are written with their plain ToString, so a value such as 0 or -1 is sent as
            // that text, and any meaning it has is decided by the server.
            request.AddUrlSegment("supplierId", supplierId.ToString());
            request.AddUrlSegment("serviceId", serviceId.ToString());
            // Each DateTime is turned into text with DateFormat before it is placed in the URL, so
            // the server has to parse that same pattern. DateTime is not nullable, so a date
            // filter is always sent; a default DateTime is formatted like any other date.
            request.AddUrlSegment("invoiceDateBegin", invoiceDateBegin.ToString(DateFormat));
            request.AddUrlSegment("invoiceDateEnd", invoiceDateEnd.ToString(DateFormat));
            request.AddUrlSegment("serviceDateBegin", serviceDateBegin.ToString(DateFormat));
            request.AddUrlSegment("serviceDateEnd", serviceDateEnd.ToString(DateFormat));
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
            // invoiceNo is a string, so calling ToString on it throws NullReferenceException when
            // the caller passes null. Callers must pass a non-null value.
            request.AddUrlSegment("invoiceNo", invoiceNo.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("regionId", regionId.ToString());
            request.AddUrlSegment("invoice", invoice.ToString());
            request.AddUrlSegment("kontrol", kontrol.ToString());
            request.AddUrlSegment("bakiye", bakiye.ToString());
            request.AddUrlSegment("kontrolBeginDate", kontrolBeginDate.ToString(DateFormat));
            request.AddUrlSegment("kontrolEndDate", kontrolEndDate.ToString(DateFormat));
            request.AddUrlSegment("TicketCancelType", TicketCancelType.ToString());
            request.AddUrlSegment("esnafIdGrp", esnafIdGrp.ToString());
            request.AddUrlSegment("tourIdGrp", tourIdGrp.ToString());
            request.AddUrlSegment("subregionIdGrp", subregionIdGrp.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelIdGrp", HotelIdGrp.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorIdGrp", OperatorIdGrp.ToString());
            // The five group codes are passed without ToString, so a null here does not fail at
            // this call site the way a null invoiceNo does.
            request.AddUrlSegment("GroupCode1", GroupCode1);
            request.AddUrlSegment("GroupCode2", GroupCode2);
            request.AddUrlSegment("GroupCode3", GroupCode3);
            request.AddUrlSegment("GroupCode4", GroupCode4);
            request.AddUrlSegment("GroupCode5", GroupCode5);
            return request;
        }
        
        /// <summary>
        /// Runs the charge-invoice query. The builder above turns the arguments into a URL, Client
        /// sends it, and the JSON array in the reply becomes a list of ChargeInvoice.
        /// </summary>
        public List<Data.ChargeInvoice> GetFilteredChargeInvoice(int supplierId, int serviceId, DateTime invoiceDateBegin, DateTime invoiceDateEnd, DateTime serviceDateBegin, DateTime serviceDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, string invoiceNo, int TourId, int regionId, int invoice, int kontrol, int bakiye, DateTime kontrolBeginDate, DateTime kontrolEndDate, int TicketCancelType, int esnafIdGrp, int tourIdGrp, int subregionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp, string GroupCode1, string  GroupCode2, string GroupCode3, string GroupCode4, string GroupCode5) {
            RestRequest request = GetFilteredChargeInvoiceRestRequest(supplierId, serviceId, invoiceDateBegin, invoiceDateEnd, serviceDateBegin, serviceDateEnd, TourDateBegin, TourDateEnd, invoiceNo, TourId, regionId, invoice, kontrol, bakiye, kontrolBeginDate, kontrolEndDate, TicketCancelType, esnafIdGrp, tourIdGrp, subregionIdGrp, HotelId, HotelIdGrp, OperatorId, OperatorIdGrp, GroupCode1, GroupCode2, GroupCode3, GroupCode4, GroupCode5);
            // Execute blocks until the reply arrives. RestSharp reports transport failures through
            // the response instead of throwing, which leaves StatusCode different from OK, so
            // those failures also reach the check below.
            var response = this.Client.Execute(request);
            // Only 200 counts as success; 201, 204 or any other code goes to HandleError. If
            // HandleError returns rather than throwing, execution continues and the reply body is
            // still deserialized.
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is read as a JSON array. A body holding the JSON literal null yields a null
            // list rather than an empty one, so callers cannot assume a non-null result.
            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.ChargeInvoice> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds the request for the collets lookup, which takes no arguments: the path has no
        /// query string and no segments are added.
        /// </summary>
        private RestRequest GetFilteredColletsRestRequest() {

            // Paths are relative to the base address held by Client. This one sits under Service1,
            // while the ticket and charge-invoice lookups sit under Tour.
            RestRequest request = new RestRequest("Service1/GetFilteredCollets", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        
        /// <summary>
        /// Fetches the collets list with no filter input and returns it as TicketColect items,
        /// through the same execute, status-check and deserialize steps as the other public
        /// methods.
        /// </summary>
        public List<Data.TicketColect> GetFilteredCollets() {
            RestRequest request = GetFilteredColletsRestRequest();
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.TicketColect> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds the customer search GET. The five string arguments and the birth date each fill
        /// one placeholder of the query template.
        /// </summary>
        private RestRequest GetFilteredCustomersRestRequest(string FirstName, string LastName, string TcNo, DateTime BirtDate, string PassNo, string PassSerNo) {

            RestRequest request = new RestRequest("Service1/GetFilteredCustomers?FirstName={FirstName}&LastName={LastName}&TcNo={TcNo}&BirtDate={BirtDate}&PassNo={PassNo}&PassSerNo={PassSerNo}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Every string here goes through ToString, so a null name, number or series argument
            // throws NullReferenceException before any request is sent.
            request.AddUrlSegment("FirstName", FirstName.ToString());
            request.AddUrlSegment("LastName", LastName.ToString());
            request.AddUrlSegment("TcNo", TcNo.ToString());
            // BirtDate is a non-nullable DateTime, so some date is always present in the URL,
            // formatted with DateFormat; the caller cannot leave this filter out.
            request.AddUrlSegment("BirtDate", BirtDate.ToString(DateFormat));
            request.AddUrlSegment("PassNo", PassNo.ToString());
            request.AddUrlSegment("PassSerNo", PassSerNo.ToString());
            return request;
        }
        
        /// <summary>
        /// Searches customers by the given identity fields and returns the matches as Customer
        /// items. Non-200 replies and a JSON null body are handled as in the other list methods
        /// here.
        /// </summary>
        public List<Data.Customer> GetFilteredCustomers(string FirstName, string LastName, string TcNo, DateTime BirtDate, string PassNo, string PassSerNo) {
            RestRequest request = GetFilteredCustomersRestRequest(FirstName, LastName, TcNo, BirtDate, PassNo, PassSerNo);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.Customer> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds a POST for ticket collections. Instead of URL segments, the 32 arguments are
        /// copied onto a GetFilteredTicketColecctRequest object that becomes the JSON body, so the
        /// three List&lt;int&gt; filters are sent as arrays.
        /// </summary>
        private RestRequest GetFilteredTicketColecctRestRequest(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd, int HotelTransRegion, List<int> laiCollectCurrencies, List<int> laiCollectType, List<int> laiType, string collVoucherBegin, string collVoucherEnd, DateTime collDateBegin, DateTime collDateEnd, int iCollectFilterType, int TicketCancelType, int free, int tourIdGrp, int guideIdGrp, int chiefGuideIdGrp, int subregionIdGrp, int HotTransRegionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp) {

            // The path has no placeholders; every filter value goes in the body.
            RestRequest request = new RestRequest("Tour/GetFilteredTicketColecct", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each field is assigned by hand. Adding a filter therefore means adding it to the
            // parameter lists of both methods, to this object and to an assignment here; a field
            // left unassigned keeps whatever default the object gives it.
            Data.GetFilteredTicketColecctRequest request2 = new Data.GetFilteredTicketColecctRequest();
            request2.tourId = tourId;
            request2.guideId = guideId;
            request2.chiedGuideId = chiedGuideId;
            // Dates are stored as DateTime values and are not formatted with DateFormat, so their
            // text in the body comes from the JSON serializer, not from the pattern the GET
            // builders use.
            request2.tourSalesDateBegin = tourSalesDateBegin;
            request2.tourSalesDateEnd = tourSalesDateEnd;
            request2.tourDateBegin = tourDateBegin;
            request2.tourDateEnd = tourDateEnd;
            request2.subRegionId = subRegionId;
            request2.serialBegin = serialBegin;
            request2.serialEnd = serialEnd;
            request2.ticketNoBegin = ticketNoBegin;
            request2.TicketNoEnd = TicketNoEnd;
            request2.HotelTransRegion = HotelTransRegion;
            // The lists are assigned by reference, not copied, and a null list stays null on the
            // body object.
            request2.laiCollectCurrencies = laiCollectCurrencies;
            request2.laiCollectType = laiCollectType;
            request2.laiType = laiType;
            request2.collVoucherBegin = collVoucherBegin;
            request2.collVoucherEnd = collVoucherEnd;
            request2.collDateBegin = collDateBegin;
            request2.collDateEnd = collDateEnd;
            request2.iCollectFilterType = iCollectFilterType;
            request2.TicketCancelType = TicketCancelType;
            request2.free = free;
            request2.tourIdGrp = tourIdGrp;
            request2.guideIdGrp = guideIdGrp;
            request2.chiefGuideIdGrp = chiefGuideIdGrp;
            request2.subregionIdGrp = subregionIdGrp;
            request2.HotTransRegionIdGrp = HotTransRegionIdGrp;
            request2.HotelId = HotelId;
            request2.HotelIdGrp = HotelIdGrp;
            request2.OperatorId = OperatorId;
            request2.OperatorIdGrp = OperatorIdGrp;

            // With RequestFormat set to Json, AddBody serializes request2 through the serializer
            // assigned above and attaches the result as the request body.
            request.AddBody ( request2 );

            return request;
        }
        
        /// <summary>
        /// Runs the ticket-collection query and returns its rows as TicketColect items, the same
        /// element type that GetFilteredCollets returns.
        /// </summary>
        public List<Data.TicketColect> GetFilteredTicketColecct(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd, int HotelTransRegion, List<int> laiCollectCurrencies, List<int> laiCollectType, List<int> laiType, string collVoucherBegin, string collVoucherEnd, DateTime collDateBegin, DateTime collDateEnd, int iCollectFilterType, int TicketCancelType, int free, int tourIdGrp, int guideIdGrp, int chiefGuideIdGrp, int subregionIdGrp, int HotTransRegionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp) {
            RestRequest request = GetFilteredTicketColecctRestRequest(tourId, guideId, chiedGuideId, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd, subRegionId, serialBegin, serialEnd, ticketNoBegin, TicketNoEnd, HotelTransRegion, laiCollectCurrencies, laiCollectType, laiType, collVoucherBegin, collVoucherEnd, collDateBegin, collDateEnd, iCollectFilterType, TicketCancelType, free, tourIdGrp, guideIdGrp, chiefGuideIdGrp, subregionIdGrp, HotTransRegionIdGrp, HotelId, HotelIdGrp, OperatorId, OperatorIdGrp);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // A JSON null body gives a null list; an empty JSON array gives an empty list.
            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.TicketColect> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds the ticket-commission GET. It takes a subset of the collection filters plus
        /// CommGuideId and CommGuideIdGrp, and has no list, collection-date, voucher, hotel or
        /// operator filters, so every value goes into the query string.
        /// </summary>
        private RestRequest GetFilteredTicketCommissionRestRequest(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd, int HotelTransRegion, int iCollectFilterType, int TicketCancelType, int CommGuideId, int tourIdGrp, int guideIdGrp, int CommGuideIdGrp, int chiefGuideIdGrp, int subregionIdGrp, int HotTransRegionIdGrp) {

            // The template has twenty-two placeholders, one per argument. A token with no matching
            // AddUrlSegment key stays in the URL as literal text.
            RestRequest request = new RestRequest("Tour/GetFilteredTicketCommission?tourId={tourId}&guideId={guideId}&chiedGuideId={chiedGuideId}&tourSalesDateBegin={tourSalesDateBegin}&tourSalesDateEnd={tourSalesDateEnd}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&subRegionId={subRegionId}&serialBegin={serialBegin}&serialEnd={serialEnd}&ticketNoBegin={ticketNoBegin}&TicketNoEnd={TicketNoEnd}&HotelTransRegion={HotelTransRegion}&iCollectFilterType={iCollectFilterType}&TicketCancelType={TicketCancelType}&CommGuideId={CommGuideId}&tourIdGrp={tourIdGrp}&guideIdGrp={guideIdGrp}&CommGuideIdGrp={CommGuideIdGrp}&chiefGuideIdGrp={chiefGuideIdGrp}&subregionIdGrp={subregionIdGrp}&HotTransRegionIdGrp={HotTransRegionIdGrp}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("tourId", tourId.ToString());
            request.AddUrlSegment("guideId", guideId.ToString());
            request.AddUrlSegment("chiedGuideId", chiedGuideId.ToString());
            request.AddUrlSegment("tourSalesDateBegin", tourSalesDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourSalesDateEnd", tourSalesDateEnd.ToString(DateFormat));
            request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("subRegionId", subRegionId.ToString());
            // serialBegin and serialEnd are strings, so a null for either throws
            // NullReferenceException here instead of leaving the filter out.
            request.AddUrlSegment("serialBegin", serialBegin.ToString());
            request.AddUrlSegment("serialEnd", serialEnd.ToString());
            request.AddUrlSegment("ticketNoBegin", ticketNoBegin.ToString());
            request.AddUrlSegment("TicketNoEnd", TicketNoEnd.ToString());
            request.AddUrlSegment("HotelTransRegion", HotelTransRegion.ToString());
            request.AddUrlSegment("iCollectFilterType", iCollectFilterType.ToString());
            request.AddUrlSegment("TicketCancelType", TicketCancelType.ToString());
            request.AddUrlSegment("CommGuideId", CommGuideId.ToString());
            request.AddUrlSegment("tourIdGrp", tourIdGrp.ToString());
            request.AddUrlSegment("guideIdGrp", guideIdGrp.ToString());
            request.AddUrlSegment("CommGuideIdGrp", CommGuideIdGrp.ToString());
            request.AddUrlSegment("chiefGuideIdGrp", chiefGuideIdGrp.ToString());
            request.AddUrlSegment("subregionIdGrp", subregionIdGrp.ToString());
            request.AddUrlSegment("HotTransRegionIdGrp", HotTransRegionIdGrp.ToString());
            return request;
        }
        
        /// <summary>
        /// Runs the commission query and returns its rows as TicketComm items, after non-200
        /// replies have gone to HandleError.
        /// </summary>
        public List<Data.TicketComm> GetFilteredTicketCommission(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd, int HotelTransRegion, int iCollectFilterType, int TicketCancelType, int CommGuideId, int tourIdGrp, int guideIdGrp, int CommGuideIdGrp, int chiefGuideIdGrp, int subregionIdGrp, int HotTransRegionIdGrp) {
            RestRequest request = GetFilteredTicketCommissionRestRequest(tourId, guideId, chiedGuideId, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd, subRegionId, serialBegin, serialEnd, ticketNoBegin, TicketNoEnd, HotelTransRegion, iCollectFilterType, TicketCancelType, CommGuideId, tourIdGrp, guideIdGrp, CommGuideIdGrp, chiefGuideIdGrp, subregionIdGrp, HotTransRegionIdGrp);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.TicketComm> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds the POST for commission totals. Its parameter list and the fields copied below
        /// match GetFilteredTicketColecctRestRequest one for one; only the body type,
        /// GetFilteredTicketComTotalRequest, and the path differ.
        /// </summary>
        private RestRequest GetFilteredTicketComTotalRestRequest(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd, int HotelTransRegion, List<int> laiCollectCurrencies, List<int> laiCollectType, List<int> laiType, string collVoucherBegin, string collVoucherEnd, DateTime collDateBegin, DateTime collDateEnd, int iCollectFilterType, int TicketCancelType, int free, int tourIdGrp, int guideIdGrp, int chiefGuideIdGrp, int subregionIdGrp, int HotTransRegionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp) {

            RestRequest request = new RestRequest("Tour/GetFilteredTicketComTotal", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Fields are set one by one, as in the collection builder. Dates and lists go onto the
            // object as DateTime and List<int> values, so DateFormat plays no part here.
            Data.GetFilteredTicketComTotalRequest request2 = new Data.GetFilteredTicketComTotalRequest();
            request2.tourId = tourId;
            request2.guideId = guideId;
            request2.chiedGuideId = chiedGuideId;
            request2.tourSalesDateBegin = tourSalesDateBegin;
            request2.tourSalesDateEnd = tourSalesDateEnd;
            request2.tourDateBegin = tourDateBegin;
            request2.tourDateEnd = tourDateEnd;
            request2.subRegionId = subRegionId;
            request2.serialBegin = serialBegin;
            request2.serialEnd = serialEnd;
            request2.ticketNoBegin = ticketNoBegin;
            request2.TicketNoEnd = TicketNoEnd;
            request2.HotelTransRegion = HotelTransRegion;
            request2.laiCollectCurrencies = laiCollectCurrencies;
            request2.laiCollectType = laiCollectType;
            request2.laiType = laiType;
            request2.collVoucherBegin = collVoucherBegin;
            request2.collVoucherEnd = collVoucherEnd;
            request2.collDateBegin = collDateBegin;
            request2.collDateEnd = collDateEnd;
            request2.iCollectFilterType = iCollectFilterType;
            request2.TicketCancelType = TicketCancelType;
            request2.free = free;
            request2.tourIdGrp = tourIdGrp;
            request2.guideIdGrp = guideIdGrp;
            request2.chiefGuideIdGrp = chiefGuideIdGrp;
            request2.subregionIdGrp = subregionIdGrp;
            request2.HotTransRegionIdGrp = HotTransRegionIdGrp;
            request2.HotelId = HotelId;
            request2.HotelIdGrp = HotelIdGrp;
            request2.OperatorId = OperatorId;
            request2.OperatorIdGrp = OperatorIdGrp;

            // AddBody serializes this object as JSON through the serializer set above. The path
            // has no placeholders, so the body is the only place the filters appear.
            request.AddBody ( request2 );

            return request;
        }
        
        /// <summary>
        /// Runs the commission-total query. The reply is read as a list of CommissionTotal rows,
        /// not as a single total.
        /// </summary>
        public List<Data.CommissionTotal> GetFilteredTicketComTotal(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd, int HotelTransRegion, List<int> laiCollectCurrencies, List<int> laiCollectType, List<int> laiType, string collVoucherBegin, string collVoucherEnd, DateTime collDateBegin, DateTime collDateEnd, int iCollectFilterType, int TicketCancelType, int free, int tourIdGrp, int guideIdGrp, int chiefGuideIdGrp, int subregionIdGrp, int HotTransRegionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp) {
            RestRequest request = GetFilteredTicketComTotalRestRequest(tourId, guideId, chiedGuideId, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd, subRegionId, serialBegin, serialEnd, ticketNoBegin, TicketNoEnd, HotelTransRegion, laiCollectCurrencies, laiCollectType, laiType, collVoucherBegin, collVoucherEnd, collDateBegin, collDateEnd, iCollectFilterType, TicketCancelType, free, tourIdGrp, guideIdGrp, chiefGuideIdGrp, subregionIdGrp, HotTransRegionIdGrp, HotelId, HotelIdGrp, OperatorId, OperatorIdGrp);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // A JSON null body gives a null list; an empty array gives an empty list.
            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.CommissionTotal> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds the plain ticket GET. It uses only the first twelve filters shared by the other
        /// ticket builders, each filling one placeholder of the template.
        /// </summary>
        private RestRequest GetFilteredTicketsRestRequest(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd) {

            RestRequest request = new RestRequest("Tour/GetFilteredTickets?tourId={tourId}&guideId={guideId}&chiedGuideId={chiedGuideId}&tourSalesDateBegin={tourSalesDateBegin}&tourSalesDateEnd={tourSalesDateEnd}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&subRegionId={subRegionId}&serialBegin={serialBegin}&serialEnd={serialEnd}&ticketNoBegin={ticketNoBegin}&TicketNoEnd={TicketNoEnd}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("tourId", tourId.ToString());
            request.AddUrlSegment("guideId", guideId.ToString());
            request.AddUrlSegment("chiedGuideId", chiedGuideId.ToString());
            request.AddUrlSegment("tourSalesDateBegin", tourSalesDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourSalesDateEnd", tourSalesDateEnd.ToString(DateFormat));
            request.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("subRegionId", subRegionId.ToString());
            // Null serial strings throw at ToString here, as in the commission builder.
            request.AddUrlSegment("serialBegin", serialBegin.ToString());
            request.AddUrlSegment("serialEnd", serialEnd.ToString());
            request.AddUrlSegment("ticketNoBegin", ticketNoBegin.ToString());
            request.AddUrlSegment("TicketNoEnd", TicketNoEnd.ToString());
            return request;
        }
        
        /// <summary>
        /// Returns the tickets matching the twelve filters as Ticket items, through the same
        /// execute, status-check and deserialize steps.
        /// </summary>
        public List<Data.Ticket> GetFilteredTickets(int tourId, int guideId, int chiedGuideId, DateTime tourSalesDateBegin, DateTime tourSalesDateEnd, DateTime tourDateBegin, DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd) {
            RestRequest request = GetFilteredTicketsRestRequest(tourId, guideId, chiedGuideId, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd, subRegionId, serialBegin, serialEnd, ticketNoBegin, TicketNoEnd);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.Ticket> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds a GET for one flight, keyed by recId in the query string.
        /// </summary>
        private RestRequest GetFlightRestRequest(int recId) {

            RestRequest request = new RestRequest("Service1/GetFlight?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        
        /// <summary>
        /// Fetches a single flight. Unlike the list methods, the reply is read as one JSON object,
        /// so a JSON null body returns null rather than a Flight.
        /// </summary>
        public Data.Flight GetFlight(int recId) {
            RestRequest request = GetFlightRestRequest(recId);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<Data.Flight> (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds a GET for one flight company by recId. It has the same shape as the flight
        /// builder; only the path differs.
        /// </summary>
        private RestRequest GetFlightCompanyRestRequest(int recId) {

            RestRequest request = new RestRequest("Service1/GetFlightCompany?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        
        /// <summary>
        /// Returns one FlightCompany, or null when the reply body is the JSON literal null.
        /// </summary>
        public Data.FlightCompany GetFlightCompany(int recId) {
            RestRequest request = GetFlightCompanyRestRequest(recId);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<Data.FlightCompany> (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds the company search GET with code and name in the query string. Both must be
        /// non-null, because each goes through ToString.
        /// </summary>
        private RestRequest GetFlightCompanyListRestRequest(string companyCode, string companyName) {

            RestRequest request = new RestRequest("Service1/GetFlightCompanyList?companyCode={companyCode}&companyName={companyName}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("companyCode", companyCode.ToString());
            request.AddUrlSegment("companyName", companyName.ToString());
            return request;
        }
        
        /// <summary>
        /// Searches flight companies by code and name and returns every match as a list of
        /// FlightCompany.
        /// </summary>
        public List<Data.FlightCompany> GetFlightCompanyList(string companyCode, string companyName) {
            RestRequest request = GetFlightCompanyListRestRequest(companyCode, companyName);
            var response = this.Client.Execute(request);
            if(response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var returnValue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.FlightCompany> > (response.Content);

            return returnValue;
        }

        
        /// <summary>
        /// Builds a GET for the flight package list with the int FlightNo as its only query value.
        /// A flight number of 0 is still sent, as the text 0.
        /// </summary>
        private RestRequest GetFlightPackageListRestRequest(int FlightNo) {

            RestRequest request = new RestRequest("Service1/GetFlightPackageList?FlightNo={FlightNo}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("FlightNo", FlightNo.ToString());
            return request;
        }
    }
}
