/*
 * Wraps the server's Report endpoints as synchronous calls that return typed lists. Each public
 * method hands its arguments to a private builder, which fills a RestRequest URL template by
 * substituting every {name} placeholder with the matching argument. The public method then runs
 * the request through the shared Client, passes any non-200 response to HandleError, and
 * deserializes the response content as a JSON array with Newtonsoft. Dates go through the class's
 * DateFormat member, while ints, bools and bytes use plain ToString. The two POST reports also
 * send a list of codes as a JSON body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using Renlator.Agency.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the POST request for the customer detail report. Every scalar filter goes into
        /// the query string, while the codes list goes into the request body, because the URL
        /// template has no codes placeholder.
        /// </summary>
        private RestRequest GetTourCustomerDetailReportRestRequest(int OperatorId,int HotelId,int tourId,DateTime TourDateBegin,DateTime TourDateEnd,DateTime SaleDateBegin,DateTime SaleDateEnd,int SubRegionId,int SellGuideId,int TourGuideId,int VehicleId,List<string> codes,int TourGroupId,int regionGroupId,int OperatorGroupId,int OtelGroupId,int cancels,string types,bool tourage,bool sort )
        {
            // The template's placeholder names must match the AddUrlSegment names below exactly,
            // including case such as OperatorId against tourId. A placeholder that never gets a
            // segment stays in the URL as literal braces.
            RestRequest restRequest = new RestRequest("Report/GetTourCustomerDetailReport?OperatorId={OperatorId}&HotelId={HotelId}&tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SubRegionId={SubRegionId}&SellGuideId={SellGuideId}&TourGuideId={TourGuideId}&VehicleId={VehicleId}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&cancels={cancels}&types={types}&tourage={tourage}&sort={sort}", Method.POST, DataFormat.Xml);
            // The constructor's Xml format is overwritten with Json here. This must happen before
            // AddBody, which picks its serializer from RequestFormat at the time it is called.
            restRequest.RequestFormat = DataFormat.Json;
            // A fresh serializer is attached to each request, so the AddBody call further down
            // writes the codes list with it and no serializer is shared between requests.
            restRequest.JsonSerializer = new JsonSerializer();

            // Segments are looked up by name, not by position, so their order only needs to match
            // the template's names. For example, OperatorId 7 and HotelId 0 give
            // "OperatorId=7&HotelId=0".
            restRequest.AddUrlSegment("OperatorId",OperatorId.ToString());
            restRequest.AddUrlSegment("HotelId",HotelId.ToString());
            restRequest.AddUrlSegment("tourId",tourId.ToString());
            // All four date filters use the same DateFormat string, so the server receives tour
            // and sale ranges in one textual format. Any time of day is sent only if that format
            // includes it.
            restRequest.AddUrlSegment("TourDateBegin",TourDateBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("TourDateEnd",TourDateEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("SaleDateBegin",SaleDateBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("SaleDateEnd",SaleDateEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("SubRegionId",SubRegionId.ToString());
            restRequest.AddUrlSegment("SellGuideId",SellGuideId.ToString());
            restRequest.AddUrlSegment("TourGuideId",TourGuideId.ToString());
            restRequest.AddUrlSegment("VehicleId",VehicleId.ToString());
            // Adds the codes list as the JSON body of the POST, using the Json format and
            // serializer set above. For example, a list holding "A" and "B" is sent as the array
            // ["A","B"].
            restRequest.AddBody(codes);
            restRequest.AddUrlSegment("TourGroupId",TourGroupId.ToString());
            restRequest.AddUrlSegment("regionGroupId",regionGroupId.ToString());
            restRequest.AddUrlSegment("OperatorGroupId",OperatorGroupId.ToString());
            restRequest.AddUrlSegment("OtelGroupId",OtelGroupId.ToString());
            restRequest.AddUrlSegment("cancels",cancels.ToString());
            // Calling ToString on a string returns the same text. A null types value therefore
            // throws NullReferenceException here, before any request is sent.
            restRequest.AddUrlSegment("types",types.ToString());
            // Bool.ToString produces "True" or "False", so the query carries for example
            // tourage=True&sort=False.
            restRequest.AddUrlSegment("tourage",tourage.ToString());
            restRequest.AddUrlSegment("sort",sort.ToString());

            return restRequest;
        }

        /// <summary>
        /// Runs the customer detail report and returns its rows. The arguments pass through to the
        /// builder unchanged and in the same order, so a swapped argument of the same type compiles
        /// without complaint.
        /// </summary>
        public List<TourDetailCustomer> GetTourCustomerDetailReport(int OperatorId,int HotelId,int tourId,DateTime TourDateBegin,DateTime TourDateEnd,DateTime SaleDateBegin,DateTime SaleDateEnd,int SubRegionId,int SellGuideId,int TourGuideId,int VehicleId,List<string> codes,int TourGroupId,int regionGroupId,int OperatorGroupId,int OtelGroupId,int cancels,string types,bool tourage,bool sort )
        {
            RestRequest restRequest = GetTourCustomerDetailReportRestRequest(OperatorId,HotelId,tourId,TourDateBegin,TourDateEnd,SaleDateBegin,SaleDateEnd,SubRegionId,SellGuideId,TourGuideId,VehicleId,codes,TourGroupId,regionGroupId,OperatorGroupId,OtelGroupId,cancels,types,tourage,sort);
            // Execute is synchronous and blocks until the response arrives. A transport failure
            // comes back as a response with status code 0 rather than as an exception, so it also
            // takes the HandleError branch.
            IRestResponse response = Client.Execute(restRequest);
            // Any status other than 200, including other 2xx codes such as 204, is passed to
            // HandleError. The content is deserialized only if HandleError returns rather than
            // throwing.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Parses the raw content as a JSON array of TourDetailCustomer. A body containing the
            // JSON literal null yields a null list rather than an empty one.
            var value = JsonConvert.DeserializeObject<List<TourDetailCustomer>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the GET request for the tour date report. It uses the same filter set as
        /// GetTourDateReport2 plus teenage, saleregion and trfregion, and sends no body.
        /// </summary>
        private RestRequest GetTourDateReportRestRequest(int tourId,DateTime TourDateBegin,DateTime TourDateEnd,int SubRegionId,int GuideId,int VehicleId,bool ListCancelTickets,bool ListOnlyCancelTickets,string code1,string code2,string code3,int TourGroupId,int regionGroupId,int guideGroupId,int vehicleGroupId,int OperatorGroupId,int HotelGroupId,int HotelId,int OperatorId,string types,bool teenage,int saleregion,int trfregion )
        {
            // This is a GET, so every filter, including the three code strings, travels in the
            // query string.
            RestRequest restRequest = new RestRequest("Report/GetTourDateReport?tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SubRegionId={SubRegionId}&GuideId={GuideId}&VehicleId={VehicleId}&ListCancelTickets={ListCancelTickets}&ListOnlyCancelTickets={ListOnlyCancelTickets}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&guideGroupId={guideGroupId}&vehicleGroupId={vehicleGroupId}&OperatorGroupId={OperatorGroupId}&HotelGroupId={HotelGroupId}&HotelId={HotelId}&OperatorId={OperatorId}&types={types}&teenage={teenage}&saleregion={saleregion}&trfregion={trfregion}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("tourId",tourId.ToString());
            restRequest.AddUrlSegment("TourDateBegin",TourDateBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("TourDateEnd",TourDateEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("SubRegionId",SubRegionId.ToString());
            restRequest.AddUrlSegment("GuideId",GuideId.ToString());
            restRequest.AddUrlSegment("VehicleId",VehicleId.ToString());
            // The two cancel flags are sent as separate "True"/"False" values. Any meaning they
            // have together is decided by the server, not here.
            restRequest.AddUrlSegment("ListCancelTickets",ListCancelTickets.ToString());
            restRequest.AddUrlSegment("ListOnlyCancelTickets",ListOnlyCancelTickets.ToString());
            // A null code1, code2 or code3 throws NullReferenceException at its ToString call, so
            // callers must pass a non-null string, even an empty one, to leave a code unset.
            restRequest.AddUrlSegment("code1",code1.ToString());
            restRequest.AddUrlSegment("code2",code2.ToString());
            restRequest.AddUrlSegment("code3",code3.ToString());
            restRequest.AddUrlSegment("TourGroupId",TourGroupId.ToString());
            restRequest.AddUrlSegment("regionGroupId",regionGroupId.ToString());
            restRequest.AddUrlSegment("guideGroupId",guideGroupId.ToString());
            restRequest.AddUrlSegment("vehicleGroupId",vehicleGroupId.ToString());
            restRequest.AddUrlSegment("OperatorGroupId",OperatorGroupId.ToString());
            restRequest.AddUrlSegment("HotelGroupId",HotelGroupId.ToString());
            restRequest.AddUrlSegment("HotelId",HotelId.ToString());
            restRequest.AddUrlSegment("OperatorId",OperatorId.ToString());
            restRequest.AddUrlSegment("types",types.ToString());
            // Only this endpoint receives teenage, saleregion and trfregion. The
            // GetTourDateReport2 builder has no segments for them.
            restRequest.AddUrlSegment("teenage",teenage.ToString());
            restRequest.AddUrlSegment("saleregion",saleregion.ToString());
            restRequest.AddUrlSegment("trfregion",trfregion.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns TourDateReport rows for the full filter set, using the build, execute, check and
        /// deserialize sequence shared by every report here.
        /// </summary>
        public List<TourDateReport> GetTourDateReport(int tourId,DateTime TourDateBegin,DateTime TourDateEnd,int SubRegionId,int GuideId,int VehicleId,bool ListCancelTickets,bool ListOnlyCancelTickets,string code1,string code2,string code3,int TourGroupId,int regionGroupId,int guideGroupId,int vehicleGroupId,int OperatorGroupId,int HotelGroupId,int HotelId,int OperatorId,string types,bool teenage,int saleregion,int trfregion )
        {
            RestRequest restRequest = GetTourDateReportRestRequest(tourId,TourDateBegin,TourDateEnd,SubRegionId,GuideId,VehicleId,ListCancelTickets,ListOnlyCancelTickets,code1,code2,code3,TourGroupId,regionGroupId,guideGroupId,vehicleGroupId,OperatorGroupId,HotelGroupId,HotelId,OperatorId,types,teenage,saleregion,trfregion);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<TourDateReport>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the request for the second tour date endpoint. Its parameter list is the one from
        /// GetTourDateReportRestRequest, minus the last three arguments.
        /// </summary>
        private RestRequest GetTourDateReport2RestRequest(int tourId,DateTime TourDateBegin,DateTime TourDateEnd,int SubRegionId,int GuideId,int VehicleId,bool ListCancelTickets,bool ListOnlyCancelTickets,string code1,string code2,string code3,int TourGroupId,int regionGroupId,int guideGroupId,int vehicleGroupId,int OperatorGroupId,int HotelGroupId,int HotelId,int OperatorId,string types )
        {
            // Targets the GetTourDateReport2 path; the URL template stops at types.
            RestRequest restRequest = new RestRequest("Report/GetTourDateReport2?tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SubRegionId={SubRegionId}&GuideId={GuideId}&VehicleId={VehicleId}&ListCancelTickets={ListCancelTickets}&ListOnlyCancelTickets={ListOnlyCancelTickets}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&guideGroupId={guideGroupId}&vehicleGroupId={vehicleGroupId}&OperatorGroupId={OperatorGroupId}&HotelGroupId={HotelGroupId}&HotelId={HotelId}&OperatorId={OperatorId}&types={types}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("tourId",tourId.ToString());
            restRequest.AddUrlSegment("TourDateBegin",TourDateBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("TourDateEnd",TourDateEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("SubRegionId",SubRegionId.ToString());
            restRequest.AddUrlSegment("GuideId",GuideId.ToString());
            restRequest.AddUrlSegment("VehicleId",VehicleId.ToString());
            restRequest.AddUrlSegment("ListCancelTickets",ListCancelTickets.ToString());
            restRequest.AddUrlSegment("ListOnlyCancelTickets",ListOnlyCancelTickets.ToString());
            restRequest.AddUrlSegment("code1",code1.ToString());
            restRequest.AddUrlSegment("code2",code2.ToString());
            restRequest.AddUrlSegment("code3",code3.ToString());
            restRequest.AddUrlSegment("TourGroupId",TourGroupId.ToString());
            restRequest.AddUrlSegment("regionGroupId",regionGroupId.ToString());
            restRequest.AddUrlSegment("guideGroupId",guideGroupId.ToString());
            restRequest.AddUrlSegment("vehicleGroupId",vehicleGroupId.ToString());
            restRequest.AddUrlSegment("OperatorGroupId",OperatorGroupId.ToString());
            restRequest.AddUrlSegment("HotelGroupId",HotelGroupId.ToString());
            restRequest.AddUrlSegment("HotelId",HotelId.ToString());
            restRequest.AddUrlSegment("OperatorId",OperatorId.ToString());
            restRequest.AddUrlSegment("types",types.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns grouped results as TourDateReportGroup, not the flat TourDateReport rows
        /// returned by GetTourDateReport for the same core filters.
        /// </summary>
        public List<TourDateReportGroup> GetTourDateReport2(int tourId,DateTime TourDateBegin,DateTime TourDateEnd,int SubRegionId,int GuideId,int VehicleId,bool ListCancelTickets,bool ListOnlyCancelTickets,string code1,string code2,string code3,int TourGroupId,int regionGroupId,int guideGroupId,int vehicleGroupId,int OperatorGroupId,int HotelGroupId,int HotelId,int OperatorId,string types )
        {
            RestRequest restRequest = GetTourDateReport2RestRequest(tourId,TourDateBegin,TourDateEnd,SubRegionId,GuideId,VehicleId,ListCancelTickets,ListOnlyCancelTickets,code1,code2,code3,TourGroupId,regionGroupId,guideGroupId,vehicleGroupId,OperatorGroupId,HotelGroupId,HotelId,OperatorId,types);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<TourDateReportGroup>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the smallest report request, with a date range, a sub-region and a tour.
        /// </summary>
        private RestRequest GetTourExcelRestRequest(DateTime BegDate,DateTime EndDate,int SubRegionId,int TourId )
        {
            // For example, SubRegionId 5 and TourId 12 end the URL with
            // "&SubRegionId=5&TourId=12", and both dates are formatted with DateFormat.
            RestRequest restRequest = new RestRequest("Report/GetTourExcel?BegDate={BegDate}&EndDate={EndDate}&SubRegionId={SubRegionId}&TourId={TourId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("BegDate",BegDate.ToString(DateFormat));
            restRequest.AddUrlSegment("EndDate",EndDate.ToString(DateFormat));
            restRequest.AddUrlSegment("SubRegionId",SubRegionId.ToString());
            restRequest.AddUrlSegment("TourId",TourId.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns the rows as TourExcelExport objects. Any spreadsheet file is left to the caller;
        /// this method only parses the JSON list.
        /// </summary>
        public List<TourExcelExport> GetTourExcel(DateTime BegDate,DateTime EndDate,int SubRegionId,int TourId )
        {
            RestRequest restRequest = GetTourExcelRestRequest(BegDate,EndDate,SubRegionId,TourId);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<TourExcelExport>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the excursion program request. Unlike the other builders, it takes OperatorId as
        /// a string.
        /// </summary>
        private RestRequest GetTourExcursionProgramRestRequest(int tourId,DateTime TourDateBegin,DateTime TourDateEnd,int SubRegionId,int GuideId,int VehicleId,bool ListCancelTickets,bool ListOnlyCancelTickets,string code1,string code2,string code3,int TourGroupId,int regionGroupId,int guideGroupId,int vehicleGroupId,string OperatorId,int direction )
        {
            RestRequest restRequest = new RestRequest("Report/GetTourExcursionProgram?tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SubRegionId={SubRegionId}&GuideId={GuideId}&VehicleId={VehicleId}&ListCancelTickets={ListCancelTickets}&ListOnlyCancelTickets={ListOnlyCancelTickets}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&guideGroupId={guideGroupId}&vehicleGroupId={vehicleGroupId}&OperatorId={OperatorId}&direction={direction}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("tourId",tourId.ToString());
            restRequest.AddUrlSegment("TourDateBegin",TourDateBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("TourDateEnd",TourDateEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("SubRegionId",SubRegionId.ToString());
            restRequest.AddUrlSegment("GuideId",GuideId.ToString());
            restRequest.AddUrlSegment("VehicleId",VehicleId.ToString());
            restRequest.AddUrlSegment("ListCancelTickets",ListCancelTickets.ToString());
            restRequest.AddUrlSegment("ListOnlyCancelTickets",ListOnlyCancelTickets.ToString());
            restRequest.AddUrlSegment("code1",code1.ToString());
            restRequest.AddUrlSegment("code2",code2.ToString());
            restRequest.AddUrlSegment("code3",code3.ToString());
            restRequest.AddUrlSegment("TourGroupId",TourGroupId.ToString());
            restRequest.AddUrlSegment("regionGroupId",regionGroupId.ToString());
            restRequest.AddUrlSegment("guideGroupId",guideGroupId.ToString());
            restRequest.AddUrlSegment("vehicleGroupId",vehicleGroupId.ToString());
            // OperatorId is already a string, so it is passed in without a ToString call. A null
            // value here is not caught by a ToString the way the code strings above it are.
            restRequest.AddUrlSegment("OperatorId",OperatorId);
            // The int direction is sent as its decimal text, for example direction=1.
            restRequest.AddUrlSegment("direction",direction.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns ReportExcursionProgram rows for the given tour, date, guide, vehicle and group
        /// filters.
        /// </summary>
        public List<ReportExcursionProgram> GetTourExcursionProgram(int tourId,DateTime TourDateBegin,DateTime TourDateEnd,int SubRegionId,int GuideId,int VehicleId,bool ListCancelTickets,bool ListOnlyCancelTickets,string code1,string code2,string code3,int TourGroupId,int regionGroupId,int guideGroupId,int vehicleGroupId,string OperatorId,int direction )
        {
            RestRequest restRequest = GetTourExcursionProgramRestRequest(tourId,TourDateBegin,TourDateEnd,SubRegionId,GuideId,VehicleId,ListCancelTickets,ListOnlyCancelTickets,code1,code2,code3,TourGroupId,regionGroupId,guideGroupId,vehicleGroupId,OperatorId,direction);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<ReportExcursionProgram>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the POST request for guide selling. Like the customer detail report, it puts
        /// scalar filters in the query and the codes list in the JSON body.
        /// </summary>
        private RestRequest GetTourGuideSellingReportRestRequest(int OperatorId,int HotelId,int tourId,DateTime TourDateBegin,DateTime TourDateEnd,DateTime SaleDateBegin,DateTime SaleDateEnd,int SubRegionId,int SellRegionId,int SellGuideId,int TourPacketId,string TicketSeri,int TicketNo,List<string> codes,int TourGroupId,int regionGroupId,int OperatorGroupId,int OtelGroupId,int SellRegionGroupId,int cancels,int CurrId,string types )
        {
            // The template adds ticket series and number, sell-region and currency filters that
            // the customer detail template lacks, and it has no codes placeholder.
            RestRequest restRequest = new RestRequest("Report/GetTourGuideSellingReport?OperatorId={OperatorId}&HotelId={HotelId}&tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SubRegionId={SubRegionId}&SellRegionId={SellRegionId}&SellGuideId={SellGuideId}&TourPacketId={TourPacketId}&TicketSeri={TicketSeri}&TicketNo={TicketNo}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&SellRegionGroupId={SellRegionGroupId}&cancels={cancels}&CurrId={CurrId}&types={types}", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("OperatorId",OperatorId.ToString());
            restRequest.AddUrlSegment("HotelId",HotelId.ToString());
            restRequest.AddUrlSegment("tourId",tourId.ToString());
            restRequest.AddUrlSegment("TourDateBegin",TourDateBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("TourDateEnd",TourDateEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("SaleDateBegin",SaleDateBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("SaleDateEnd",SaleDateEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("SubRegionId",SubRegionId.ToString());
            restRequest.AddUrlSegment("SellRegionId",SellRegionId.ToString());
            restRequest.AddUrlSegment("SellGuideId",SellGuideId.ToString());
            restRequest.AddUrlSegment("TourPacketId",TourPacketId.ToString());
            // TicketSeri is a string, so a null value throws at ToString; TicketNo is an int and
            // is sent as its digits.
            restRequest.AddUrlSegment("TicketSeri",TicketSeri.ToString());
            restRequest.AddUrlSegment("TicketNo",TicketNo.ToString());
            // The body is written as JSON because RequestFormat was switched to Json above, before
            // this call.
            restRequest.AddBody(codes);
            restRequest.AddUrlSegment("TourGroupId",TourGroupId.ToString());
            restRequest.AddUrlSegment("regionGroupId",regionGroupId.ToString());
            restRequest.AddUrlSegment("OperatorGroupId",OperatorGroupId.ToString());
            restRequest.AddUrlSegment("OtelGroupId",OtelGroupId.ToString());
            restRequest.AddUrlSegment("SellRegionGroupId",SellRegionGroupId.ToString());
            restRequest.AddUrlSegment("cancels",cancels.ToString());
            restRequest.AddUrlSegment("CurrId",CurrId.ToString());
            restRequest.AddUrlSegment("types",types.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns TourGuideSell rows. A null codes list is handed on to AddBody as is, and how
        /// that is serialized is decided by the attached serializer.
        /// </summary>
        public List<TourGuideSell> GetTourGuideSellingReport(int OperatorId,int HotelId,int tourId,DateTime TourDateBegin,DateTime TourDateEnd,DateTime SaleDateBegin,DateTime SaleDateEnd,int SubRegionId,int SellRegionId,int SellGuideId,int TourPacketId,string TicketSeri,int TicketNo,List<string> codes,int TourGroupId,int regionGroupId,int OperatorGroupId,int OtelGroupId,int SellRegionGroupId,int cancels,int CurrId,string types )
        {
            RestRequest restRequest = GetTourGuideSellingReportRestRequest(OperatorId,HotelId,tourId,TourDateBegin,TourDateEnd,SaleDateBegin,SaleDateEnd,SubRegionId,SellRegionId,SellGuideId,TourPacketId,TicketSeri,TicketNo,codes,TourGroupId,regionGroupId,OperatorGroupId,OtelGroupId,SellRegionGroupId,cancels,CurrId,types);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<TourGuideSell>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the transfer book request from three DateTimes, three strings and a byte transfer
        /// type.
        /// </summary>
        private RestRequest GetTransferBookRestRequest(DateTime Behindate,DateTime BeginTime,DateTime EndTime,string OperatorIds,string Regions,string Airport,byte transferType )
        {
            RestRequest restRequest = new RestRequest("Report/GetTransferBook?Behindate={Behindate}&BeginTime={BeginTime}&EndTime={EndTime}&OperatorIds={OperatorIds}&Regions={Regions}&Airport={Airport}&transferType={transferType}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // BeginTime and EndTime are formatted with the same DateFormat as Behindate, so any
            // time-of-day part reaches the server only as far as that format carries it.
            restRequest.AddUrlSegment("Behindate",Behindate.ToString(DateFormat));
            restRequest.AddUrlSegment("BeginTime",BeginTime.ToString(DateFormat));
            restRequest.AddUrlSegment("EndTime",EndTime.ToString(DateFormat));
            // OperatorIds, Regions and Airport are inserted exactly as given; nothing here joins,
            // splits or checks them, and a null value throws at ToString.
            restRequest.AddUrlSegment("OperatorIds",OperatorIds.ToString());
            restRequest.AddUrlSegment("Regions",Regions.ToString());
            restRequest.AddUrlSegment("Airport",Airport.ToString());
            // A byte prints as its decimal value, for example 2 becomes transferType=2.
            restRequest.AddUrlSegment("transferType",transferType.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns TransferBook rows for the given date, time window and filters.
        /// </summary>
        public List<TransferBook> GetTransferBook(DateTime Behindate,DateTime BeginTime,DateTime EndTime,string OperatorIds,string Regions,string Airport,byte transferType )
        {
            RestRequest restRequest = GetTransferBookRestRequest(Behindate,BeginTime,EndTime,OperatorIds,Regions,Airport,transferType);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<TransferBook>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the request for the vehicle variant of the transfer customers endpoint. Its
        /// parameters are the same as GetTransferCustomersRestRequest; only the path differs.
        /// </summary>
        private RestRequest GetTransferCustomersForVehicleRequest(int RecId,int TrType )
        {
            RestRequest restRequest = new RestRequest("Report/GetTransferCustomersForVehicle?RecId={RecId}&TrType={TrType}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("RecId",RecId.ToString());
            restRequest.AddUrlSegment("TrType",TrType.ToString());

            return restRequest;
        }

        /// <summary>
        /// Calls GetTransferCustomersForVehicle and returns the same TransferCustomers type as
        /// GetTransferCustomers, so callers cannot tell the two results apart by type.
        /// </summary>
        public List<TransferCustomers> GetTransferCustomersForVehicle(int RecId,int TrType )
        {
            RestRequest restRequest = GetTransferCustomersForVehicleRequest(RecId,TrType);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<TransferCustomers>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the plain transfer customers request from RecId and TrType, both sent as decimal
        /// text.
        /// </summary>
        private RestRequest GetTransferCustomersRestRequest(int RecId,int TrType )
        {
            RestRequest restRequest = new RestRequest("Report/GetTransferCustomers?RecId={RecId}&TrType={TrType}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("RecId",RecId.ToString());
            restRequest.AddUrlSegment("TrType",TrType.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns TransferCustomers rows for one record and transfer type, using the same execute,
        /// check and deserialize steps as the other reports.
        /// </summary>
        public List<TransferCustomers> GetTransferCustomers(int RecId,int TrType )
        {
            RestRequest restRequest = GetTransferCustomersRestRequest(RecId,TrType);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var value = JsonConvert.DeserializeObject<List<TransferCustomers>>(response.Content);
            return value;
        }
        /// <summary>
        /// Builds the transfer income and expense request. Here the operator is a string and the
        /// currency is passed as text.
        /// </summary>
        private RestRequest GetTransferIncExpListRestRequest(string operatorId,DateTime tdBegin,DateTime tdEnd,string Currency )
        {
            RestRequest restRequest = new RestRequest("Report/GetTransferIncExpList?operatorId={operatorId}&tdBegin={tdBegin}&tdEnd={tdEnd}&Currency={Currency}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            // A null operatorId or Currency throws at ToString, before the request is returned.
            restRequest.AddUrlSegment("operatorId",operatorId.ToString());
            restRequest.AddUrlSegment("tdBegin",tdBegin.ToString(DateFormat));
            restRequest.AddUrlSegment("tdEnd",tdEnd.ToString(DateFormat));
            restRequest.AddUrlSegment("Currency",Currency.ToString());

            return restRequest;
        }

        /// <summary>
        /// Returns TransferIncExpReport rows for one operator over the tdBegin to tdEnd range, in
        /// the given currency.
        /// </summary>
        public List<TransferIncExpReport> GetTransferIncExpList(string operatorId,DateTime tdBegin,DateTime tdEnd,string Currency )
        {
            RestRequest restRequest = GetTransferIncExpListRestRequest(operatorId,tdBegin,tdEnd,Currency);
            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // As in every method here, a JSON null body produces a null list, so callers should
            // check for null before iterating.
            var value = JsonConvert.DeserializeObject<List<TransferIncExpReport>>(response.Content);
            return value;
        }
    }
}
