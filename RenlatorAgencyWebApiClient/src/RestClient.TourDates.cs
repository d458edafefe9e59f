/*
 * Wraps tour-related HTTP endpoints (tour charges, tour dates, lock info, limit reports, customer
 * lists and fuel fiches) as typed calls on the shared RestClient. Most endpoints pair a private
 * builder that returns a configured RestRequest with a public method that sends it and decodes the
 * result. The builder fills the {name} placeholders in the resource path, formatting dates with
 * DateFormat and ints with ToString. The public method sends the request through the shared Client
 * and sends any status other than 200 to HandleError. It then deserializes response.Content with
 * JsonConvert into the declared return type.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Runs the tour calculation control query, whose request comes from
        /// GetTourCalcControlListRestRequest with all 52 filters passed through in the same order.
        /// The argument order must match that builder's signature exactly, because many
        /// neighbouring parameters share a type and a swap would still compile.
        /// </summary>
        public System.Collections.Generic.List<TourCalcControl> GetTourCalcControlList(int tourId, int guideId, int chiedGuideId, System.DateTime tourSalesDateBegin, System.DateTime tourSalesDateEnd, System.DateTime tourDateBegin, System.DateTime tourDateEnd, int subRegionId, string serialBegin, string serialEnd, int ticketNoBegin, int TicketNoEnd, int HotelTransRegion, System.Collections.Generic.List<int> laiCollectCurrencies, System.Collections.Generic.List<int> laiCollectType, System.Collections.Generic.List<int> laiType, string collVoucherBegin, string collVoucherEnd, System.DateTime collDateBegin, System.DateTime collDateEnd, int iCollectFilterType, int TicketCancelType, int free, int tourIdGrp, int guideIdGrp, int chiefGuideIdGrp, int subregionIdGrp, int HotTransRegionIdGrp, int HotelId, int HotelIdGrp, int OperatorId, int OperatorIdGrp, string InvoiceNoBegin, string InvoiceNoEnd, System.DateTime InvoiceDateBegin, System.DateTime InvoiceDateEnd, int AccTransfered, string GroupCode1, string GroupCode2, string GroupCode3, string GroupCode4, string GroupCode5, string VoucherNo, string types, string collectUser, string slipNo, int SaleType, string envelope, string acc, System.DateTime accdate, string accUser, System.Collections.Generic.List<int> bulkticketNo)
        {
            // Every filter, including the three int lists and bulkticketNo, is handed over
            // unchanged, so the builder alone decides which values go in the URL and which go in
            // the body.
            var request = GetTourCalcControlListRestRequest(tourId, guideId, chiedGuideId, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd, subRegionId, serialBegin, serialEnd, ticketNoBegin, TicketNoEnd, HotelTransRegion, laiCollectCurrencies, laiCollectType, laiType, collVoucherBegin, collVoucherEnd, collDateBegin, collDateEnd, iCollectFilterType, TicketCancelType, free, tourIdGrp, guideIdGrp, chiefGuideIdGrp, subregionIdGrp, HotTransRegionIdGrp, HotelId, HotelIdGrp, OperatorId, OperatorIdGrp, InvoiceNoBegin, InvoiceNoEnd, InvoiceDateBegin, InvoiceDateEnd, AccTransfered, GroupCode1, GroupCode2, GroupCode3, GroupCode4, GroupCode5, VoucherNo, types, collectUser, slipNo, SaleType, envelope, acc, accdate, accUser, bulkticketNo);
           
            // RestSharp reads Timeout in milliseconds, so 600000 allows ten minutes for this
            // long-running report. The value is set on the shared Client rather than on the
            // request, so later calls through the same Client also run with it unless something
            // else resets it.
            Client.Timeout = 600000;
            var response = Client.Execute(request);
            // Only an exact 200 skips HandleError. Other success codes such as 201 or 204 are also
            // routed to it, which matters if the server changes what it returns.
            if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            // Deserializes the whole body as a JSON array. A JSON null body yields a null list
            // rather than an empty one, so callers should check for null before iterating.
            var data = JsonConvert.DeserializeObject<List<TourCalcControl>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for a single tour charge record. This builder shows the pattern every
        /// builder in this class follows: a path template, a forced JSON request format, a
        /// serializer, and one AddUrlSegment per placeholder.
        /// </summary>
        private RestSharp.RestRequest GetTourChargeRestRequest(int recId)
        {
            // The {recId} token sits in the query string, and AddUrlSegment replaces it by name.
            // For example, recId 42 produces Tour/GetTourCharge?recId=42.
            var request = new RestSharp.RestRequest("Tour/GetTourCharge?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            // Overrides the Xml format passed to the constructor just above, so any body this
            // request carries is serialized as JSON. On GET requests no body is added, so the
            // setting only matters for the POST builders.
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            // The segment name must match the placeholder text exactly, including case. An
            // unmatched placeholder would stay in the URL as the literal {recId}.
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Fetches one TourCharge by record id. A JSON null response deserializes to null, so
        /// callers must handle a missing record.
        /// </summary>
        public TourCharge GetTourCharge(int recId)
        {
            var request = GetTourChargeRestRequest(recId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<TourCharge>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for the charges of one tour on one tour date. Both ids go into the query
        /// string through their own placeholders.
        /// </summary>
        private RestSharp.RestRequest GetTourChargeForOperationRestRequest(int TourId, int TourDateId)
        {
            // The two segment names below, TourId and TourDateId, must match these placeholder
            // tokens exactly.
            var request = new RestSharp.RestRequest("Tour/GetTourChargeForOperation?TourId={TourId}&TourDateId={TourDateId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TourDateId", TourDateId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the list of TourCharge entries the server reports for the given tour and tour
        /// date, following the same send, status check and decode steps as the other public
        /// methods.
        /// </summary>
        public List<TourCharge> GetTourChargeForOperation(int TourId, int TourDateId)
        {
            var request = GetTourChargeForOperationRestRequest(TourId, TourDateId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourCharge>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds a parameterless GET. With no placeholders in the path, no AddUrlSegment calls are
        /// needed.
        /// </summary>
        private RestSharp.RestRequest GetTourChargelistRestRequest()
        {
            var request = new RestSharp.RestRequest("Tour/GetTourChargelist", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            return request;
        }

        /// <summary>
        /// Returns the full TourCharge list as sent by the server, with no client-side filtering.
        /// </summary>
        public List<TourCharge> GetTourChargelist()
        {
            var request = GetTourChargelistRestRequest();
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourCharge>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for the charges of one tour. The single TourId placeholder is filled from
        /// the argument.
        /// </summary>
        private RestSharp.RestRequest GetTourChargelistByTourRestRequest(int TourId)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourChargelistByTour?TourId={TourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("TourId", TourId.ToString());
            return request;
        }

        /// <summary>
        /// Same as GetTourChargelist but narrowed by TourId on the server side.
        /// </summary>
        public List<TourCharge> GetTourChargelistByTour(int TourId)
        {
            var request = GetTourChargelistByTourRestRequest(TourId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourCharge>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the customer list report request. It is a POST whose scalar filters all travel in
        /// the query string, while the codes list is the only value in the body.
        /// </summary>
        private RestSharp.RestRequest GetTourCustomerListReportRestRequest(int OperatorId, int HotelId, int tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SubRegionId, int SellGuideId, int TourGuideId, int VehicleId, System.Collections.Generic.List<string> codes, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int cancels)
        {
            // Has sixteen placeholders, one for each scalar parameter. Each needs a matching
            // AddUrlSegment below, or its literal {name} token would be sent to the server.
            var request = new RestSharp.RestRequest("Tour/GetTourCustomerListReport?OperatorId={OperatorId}&HotelId={HotelId}&tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SubRegionId={SubRegionId}&SellGuideId={SellGuideId}&TourGuideId={TourGuideId}&VehicleId={VehicleId}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&cancels={cancels}", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("tourId", tourId.ToString());
            // The four date filters are formatted with DateFormat, so the server must parse dates
            // in that same pattern. Ints use plain ToString.
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
            request.AddUrlSegment("SaleDateBegin", SaleDateBegin.ToString(DateFormat));
            request.AddUrlSegment("SaleDateEnd", SaleDateEnd.ToString(DateFormat));
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("SellGuideId", SellGuideId.ToString());
            request.AddUrlSegment("TourGuideId", TourGuideId.ToString());
            request.AddUrlSegment("VehicleId", VehicleId.ToString());
            // Serializes codes as the JSON body, because RequestFormat was set to Json above.
            // Placing this call between the URL segments has no effect on the URL, since body and
            // segments are stored separately on the request.
            request.AddBody(codes);
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("regionGroupId", regionGroupId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("OtelGroupId", OtelGroupId.ToString());
            request.AddUrlSegment("cancels", cancels.ToString());
            return request;
        }

        /// <summary>
        /// Returns the tickets that match the report filters. The parameter list passes straight
        /// through to the builder in the same order.
        /// </summary>
        public List<Ticket> GetTourCustomerListReport(int OperatorId, int HotelId, int tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SubRegionId, int SellGuideId, int TourGuideId, int VehicleId, System.Collections.Generic.List<string> codes, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int cancels)
        {
            var request = GetTourCustomerListReportRestRequest(OperatorId, HotelId, tourId, TourDateBegin, TourDateEnd, SaleDateBegin, SaleDateEnd, SubRegionId, SellGuideId, TourGuideId, VehicleId, codes, TourGroupId, regionGroupId, OperatorGroupId, OtelGroupId, cancels);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            // The report is decoded as a list of Ticket objects, not a dedicated report type.
            var data = JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for a single tour date by record id.
        /// </summary>
        private RestSharp.RestRequest GetTourDateRestRequest(int recId)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourDate?recId={recId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Fetches one TourDate by record id. A JSON null body yields null.
        /// </summary>
        public TourDate GetTourDate(int recId)
        {
            var request = GetTourDateRestRequest(recId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<TourDate>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for tour date details of one subregion.
        /// </summary>
        private RestSharp.RestRequest GetTourDateDetailListRestRequest(int SubregionId)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourDateDetailList?SubregionId={SubregionId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("SubregionId", SubregionId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the TourDateDetail list for the given subregion.
        /// </summary>
        public List<TourDateDetail> GetTourDateDetailList(int SubregionId)
        {
            var request = GetTourDateDetailListRestRequest(SubregionId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourDateDetail>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the tour date list GET for a date range with subregion and tour filters plus
        /// their group counterparts. GuideId defaults to 0 when the caller omits it.
        /// </summary>
        private RestSharp.RestRequest getTourDateListRestRequest(System.DateTime beginDate, System.DateTime endDate, int SubRegionId, int SubRegionIdGrp, int TourId, int TourIdGrp, int GuideId = 0)
        {
            // All seven query values, including GuideId, come from placeholders, so each must be
            // filled below.
            var request = new RestSharp.RestRequest("Tour/getTourDateList?beginDate={beginDate}&endDate={endDate}&SubRegionId={SubRegionId}&SubRegionIdGrp={SubRegionIdGrp}&TourId={TourId}&TourIdGrp={TourIdGrp}&GuideId={GuideId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("SubRegionIdGrp", SubRegionIdGrp.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TourIdGrp", TourIdGrp.ToString());
            // GuideId is always sent, even when it holds the default 0, so the query string never
            // lacks this key.
            request.AddUrlSegment("GuideId", GuideId.ToString());
            return request;
        }

        /// <summary>
        /// Returns tour dates for the range and filters. This method exposes no guide filter.
        /// </summary>
        public List<TourDate> getTourDateList(System.DateTime beginDate, System.DateTime endDate, int SubRegionId, int SubRegionIdGrp, int TourId, int TourIdGrp)
        {
            // Omits the last builder argument, so GuideId=0 is the value sent from this caller.
            var request = getTourDateListRestRequest(beginDate, endDate, SubRegionId, SubRegionIdGrp, TourId, TourIdGrp);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourDate>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the fuel fiche list GET with two date ranges, one for invoices and one for
        /// fiches, plus a firm id.
        /// </summary>
        private RestSharp.RestRequest getFuelFicheListRestRequest(System.DateTime InvbeginDate, System.DateTime InvendDate, System.DateTime FichebeginDate, System.DateTime FicheendDate, int FirmaId)
        {
            // The only builder here whose path starts with Service1/ rather than Tour/, so it
            // targets a different route prefix on the same Client.
            var request = new RestSharp.RestRequest("Service1/getFuelFicheList?InvbeginDate={InvbeginDate}&InvendDate={InvendDate}&FichebeginDate={FichebeginDate}&FicheendDate={FicheendDate}&FirmaId={FirmaId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("InvbeginDate", InvbeginDate.ToString(DateFormat));
            request.AddUrlSegment("InvendDate", InvendDate.ToString(DateFormat));
            request.AddUrlSegment("FichebeginDate", FichebeginDate.ToString(DateFormat));
            request.AddUrlSegment("FicheendDate", FicheendDate.ToString(DateFormat));
            request.AddUrlSegment("FirmaId", FirmaId.ToString());
            return request;
        }

        /// <summary>
        /// Returns VehicleFuelFiche records for the two date ranges and the firm id.
        /// </summary>
        public List<VehicleFuelFiche> getFuelFicheList(System.DateTime InvbeginDate, System.DateTime InvendDate, System.DateTime FichebeginDate, System.DateTime FicheendDate, int FirmaId)
        {
            var request = getFuelFicheListRestRequest(InvbeginDate, InvendDate, FichebeginDate, FicheendDate, FirmaId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<VehicleFuelFiche>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the tour date list GET narrowed to one subregion over a date range.
        /// </summary>
        private RestSharp.RestRequest getTourDateListByRegionRestRequest(System.DateTime beginDate, System.DateTime endDate, int SubRegionId)
        {
            var request = new RestSharp.RestRequest("Tour/getTourDateListByRegion?beginDate={beginDate}&endDate={endDate}&SubRegionId={SubRegionId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the TourDate list for the subregion and date range.
        /// </summary>
        public List<TourDate> getTourDateListByRegion(System.DateTime beginDate, System.DateTime endDate, int SubRegionId)
        {
            var request = getTourDateListByRegionRestRequest(beginDate, endDate, SubRegionId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourDate>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for the tour dates of one tour around a single date, formatted with
        /// DateFormat.
        /// </summary>
        private RestSharp.RestRequest getTourDateListForOperationRestRequest(System.DateTime date, int TourId)
        {
            var request = new RestSharp.RestRequest("Tour/getTourDateListForOperation?date={date}&TourId={TourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("date", date.ToString(DateFormat));
            request.AddUrlSegment("TourId", TourId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the TourDate list for the given date and tour.
        /// </summary>
        public List<TourDate> getTourDateListForOperation(System.DateTime date, int TourId)
        {
            var request = getTourDateListForOperationRestRequest(date, TourId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourDate>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds a POST that carries all of its filters in the body instead of the query string.
        /// </summary>
        private RestSharp.RestRequest GetTourDateListForServiceRestRequest(System.Collections.Generic.List<System.Nullable<int>> RegionIdes, System.Collections.Generic.List<System.Nullable<int>> TourIdes, System.DateTime TourDateBegin, System.DateTime TourDateEnd)
        {
            // The path has no placeholders, so no URL segments are added.
            var request = new RestSharp.RestRequest("Tour/GetTourDateListForService", RestSharp.Method.POST, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            // Wraps both nullable-int lists and both dates in a GetTourDateListForServiceRequest.
            // The dates are therefore written by the JSON serializer's own date handling, not by
            // DateFormat as in the query-string builders.
            var body = new GetTourDateListForServiceRequest{RegionIdes = RegionIdes, TourIdes = TourIdes, TourDateBegin = TourDateBegin, TourDateEnd = TourDateEnd};
            request.AddBody(body);
            return request;
        }

        /// <summary>
        /// Returns the TourDate list for the given region ids, tour ids and date range. The lists
        /// may contain null entries because their element type is int?.
        /// </summary>
        public List<TourDate> GetTourDateListForService(System.Collections.Generic.List<System.Nullable<int>> RegionIdes, System.Collections.Generic.List<System.Nullable<int>> TourIdes, System.DateTime TourDateBegin, System.DateTime TourDateEnd)
        {
            var request = GetTourDateListForServiceRestRequest(RegionIdes, TourIdes, TourDateBegin, TourDateEnd);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourDate>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the management tour date list GET with a date range, tour and subregion ids, and
        /// their group filters.
        /// </summary>
        private RestSharp.RestRequest getTourDateListManegmentRestRequest(System.DateTime beginDate, System.DateTime endDate, int tourGrp, int subRegionGrp, int subRegionId, int tourId)
        {
            var request = new RestSharp.RestRequest("Tour/getTourDateListManegment?beginDate={beginDate}&endDate={endDate}&tourGrp={tourGrp}&subRegionGrp={subRegionGrp}&subRegionId={subRegionId}&tourId={tourId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            request.AddUrlSegment("tourGrp", tourGrp.ToString());
            request.AddUrlSegment("subRegionGrp", subRegionGrp.ToString());
            request.AddUrlSegment("subRegionId", subRegionId.ToString());
            request.AddUrlSegment("tourId", tourId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the TourDate list for the management view. Note that the argument order
        /// (tourGrp, subRegionGrp, subRegionId, tourId) differs from getTourDateList.
        /// </summary>
        public List<TourDate> getTourDateListManegment(System.DateTime beginDate, System.DateTime endDate, int tourGrp, int subRegionGrp, int subRegionId, int tourId)
        {
            var request = getTourDateListManegmentRestRequest(beginDate, endDate, tourGrp, subRegionGrp, subRegionId, tourId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourDate>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for lock information on one tour date in one subregion.
        /// </summary>
        private RestSharp.RestRequest GetTourDatelockInfoRestRequest(int TourDateId, int SubRegionId)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourDatelockInfo?TourDateId={TourDateId}&SubRegionId={SubRegionId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("TourDateId", TourDateId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            return request;
        }

        /// <summary>
        /// Returns TourRegionLock entries for the tour date and subregion.
        /// </summary>
        public List<TourRegionLock> GetTourDatelockInfo(int TourDateId, int SubRegionId)
        {
            var request = GetTourDatelockInfoRestRequest(TourDateId, SubRegionId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourRegionLock>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for lock info list on one tour date and subregion. It uses the same
        /// parameters as GetTourDatelockInfoRestRequest but a different route.
        /// </summary>
        private RestSharp.RestRequest GetTourDatelockInfoListRestRequest(int TourDateId, int SubRegionId)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourDatelockInfoList?TourDateId={TourDateId}&SubRegionId={SubRegionId}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("TourDateId", TourDateId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            return request;
        }

        /// <summary>
        /// Returns TourDateLockInfo entries, a different result type from GetTourDatelockInfo for
        /// the same inputs.
        /// </summary>
        public List<TourDateLockInfo> GetTourDatelockInfoList(int TourDateId, int SubRegionId)
        {
            var request = GetTourDatelockInfoListRestRequest(TourDateId, SubRegionId);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<TourDateLockInfo>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the permit lookup GET for a tour, subregion and date.
        /// </summary>
        private RestSharp.RestRequest GetTourDatePermitRestRequest(int tourID, int subRegionID, System.DateTime dt)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourDatePermit?tourID={tourID}&subRegionID={subRegionID}&dt={dt}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("tourID", tourID.ToString());
            request.AddUrlSegment("subRegionID", subRegionID.ToString());
            // dt is formatted with DateFormat like the other date segments. How much of the time
            // part the server receives depends on that format.
            request.AddUrlSegment("dt", dt.ToString(DateFormat));
            return request;
        }

        /// <summary>
        /// Returns a single TourDate for the tour, subregion and date, or null if the server sends
        /// a JSON null.
        /// </summary>
        public TourDate GetTourDatePermit(int tourID, int subRegionID, System.DateTime dt)
        {
            var request = GetTourDatePermitRestRequest(tourID, subRegionID, dt);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<TourDate>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the quick tour date lookup GET. The placeholder names keep the l prefix of the
        /// parameters.
        /// </summary>
        private RestSharp.RestRequest GetTourDateQuickRestRequest(int lTour, int lSubRegionId, System.DateTime lTourDate)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourDateQuick?lTour={lTour}&lSubRegionId={lSubRegionId}&lTourDate={lTourDate}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("lTour", lTour.ToString());
            request.AddUrlSegment("lSubRegionId", lSubRegionId.ToString());
            request.AddUrlSegment("lTourDate", lTourDate.ToString(DateFormat));
            return request;
        }

        /// <summary>
        /// Returns one TourDate for the tour, subregion and date via the quick route.
        /// </summary>
        public TourDate GetTourDateQuick(int lTour, int lSubRegionId, System.DateTime lTourDate)
        {
            var request = GetTourDateQuickRestRequest(lTour, lSubRegionId, lTourDate);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<TourDate>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the limit report GET for a tour between tourdate and tourdate2.
        /// </summary>
        private RestSharp.RestRequest GetTourLimitReportRestRequest(int TourId, System.DateTime tourdate, System.DateTime tourdate2)
        {
            var request = new RestSharp.RestRequest("Tour/GetTourLimitReport?TourId={TourId}&tourdate={tourdate}&tourdate2={tourdate2}", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("tourdate", tourdate.ToString(DateFormat));
            request.AddUrlSegment("tourdate2", tourdate2.ToString(DateFormat));
            return request;
        }

        /// <summary>
        /// Returns LimitReport rows for the tour across the two dates.
        /// </summary>
        public List<LimitReport> GetTourLimitReport(int TourId, System.DateTime tourdate, System.DateTime tourdate2)
        {
            var request = GetTourLimitReportRestRequest(TourId, tourdate, tourdate2);
           
            var response = Client.Execute(request);
             if (response.StatusCode != System.Net.HttpStatusCode.OK) HandleError(response);
            var data = JsonConvert.DeserializeObject<List<LimitReport>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds a parameterless GET for the tour list, set up the same way as
        /// GetTourChargelistRestRequest.
        /// </summary>
        private RestSharp.RestRequest GetTourlistRestRequest()
        {
            var request = new RestSharp.RestRequest("Tour/GetTourlist", RestSharp.Method.GET, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer() ;
            return request;
        }

    }
}
