/*
 * Wraps report and voucher endpoints of a web API behind synchronous calls on the shared Client of
 * this partial RestClient class. Each endpoint has a private builder that creates a RestRequest,
 * fills its query-string placeholders from the arguments (dates through the class's DateFormat,
 * other values through ToString) and, for some, attaches a JSON body. A public method of the same
 * name passes its arguments straight to that builder, executes the request on Client, sends any
 * non-200 status to HandleError and deserializes the body with Newtonsoft.Json into a list of Data
 * types. IsMatch differs: it skips the status check and converts the raw body to a bool.
 * GetTransferReport raises Client.Timeout before executing, and that value stays on the shared
 * client afterward.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using RestSharp.Serializers;
using RestSharp.Extensions;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the POST request for the transfer info report. Every scalar filter goes into the
        /// query string through named placeholders. HotelIdList is the only argument that travels
        /// in the request body, serialized as JSON. Nothing here checks ranges or whether begin
        /// dates come before end dates, so values are sent exactly as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest GetTransferInfoReportRestRequest(DateTime transferBegin, DateTime transferEnd, int hotelId, int flightId, byte transferType, int RegionId, int SubRegionId, int MainRegionId, DateTime oTime, int RecId, int OperatorId, int ServiceType, int FromId, int ToId, int DriverId, int Driver2Id, int GuideId, int Guide2Id, int VehicleId, int meetingPlaceId, string OrderBy, DateTime FlightTimeBegin, DateTime FlightTimeEnd, string GroupCode, string HavaAlani, string Lang, int grpregionId, int grpsubregionId, string OperatorString, string DutyCode, string Voucher, int OperatorGroupId, List<int> HotelIdList, string GroupCodeEnd, int TVSelection, string SeciliFlight)
        {
            // The constructor is given DataFormat.Xml, but the object initializer runs after the
            // constructor and sets RequestFormat to Json. The body added below is therefore
            // serialized as JSON by the RestSharp JsonSerializer assigned here.
            var request =
                new RestRequest(
                "Report/GetTransferInfoReport?transferBegin={transferBegin}&transferEnd={transferEnd}&hotelId={hotelId}&flightId={flightId}&transferType={transferType}&RegionId={RegionId}&SubRegionId={SubRegionId}&MainRegionId={MainRegionId}&oTime={oTime}&RecId={RecId}&OperatorId={OperatorId}&ServiceType={ServiceType}&FromId={FromId}&ToId={ToId}&DriverId={DriverId}&Driver2Id={Driver2Id}&GuideId={GuideId}&Guide2Id={Guide2Id}&VehicleId={VehicleId}&meetingPlaceId={meetingPlaceId}&OrderBy={OrderBy}&FlightTimeBegin={FlightTimeBegin}&FlightTimeEnd={FlightTimeEnd}&GroupCode={GroupCode}&HavaAlani={HavaAlani}&Lang={Lang}&grpregionId={grpregionId}&grpsubregionId={grpsubregionId}&OperatorString={OperatorString}&DutyCode={DutyCode}&Voucher={Voucher}&OperatorGroupId={OperatorGroupId}&GroupCodeEnd={GroupCodeEnd}&TVSelection={TVSelection}&SeciliFlight={SeciliFlight}",
                 Method.POST, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            // Each AddUrlSegment call fills the {name} placeholder of the same name in the
            // resource string, so the names here and in the template must stay in step; the order
            // of the calls does not matter. DateTime values go through the class's DateFormat, so
            // every date in the query uses the layout that DateFormat defines.
            request.AddUrlSegment("transferBegin", transferBegin.ToString(DateFormat));
            request.AddUrlSegment("transferEnd", transferEnd.ToString(DateFormat));
            // Numeric ids are written with ToString. For example, a hotelId of 42 appears as
            // hotelId=42 in the query.
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("flightId", flightId.ToString());
            // transferType is a byte, so only values 0 to 255 can be sent; a value of 3 appears as
            // transferType=3.
            request.AddUrlSegment("transferType", transferType.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
            request.AddUrlSegment("oTime", oTime.ToString(DateFormat));
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("ServiceType", ServiceType.ToString());
            request.AddUrlSegment("FromId", FromId.ToString());
            request.AddUrlSegment("ToId", ToId.ToString());
            request.AddUrlSegment("DriverId", DriverId.ToString());
            request.AddUrlSegment("Driver2Id", Driver2Id.ToString());
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("Guide2Id", Guide2Id.ToString());
            request.AddUrlSegment("VehicleId", VehicleId.ToString());
            request.AddUrlSegment("meetingPlaceId", meetingPlaceId.ToString());
            // Calling ToString on a string argument means that a null OrderBy, GroupCode,
            // HavaAlani, Lang, OperatorString, DutyCode, Voucher or SeciliFlight throws
            // NullReferenceException here, before any request is made. These text filters must be
            // non-null.
            request.AddUrlSegment("OrderBy", OrderBy.ToString());
            request.AddUrlSegment("FlightTimeBegin", FlightTimeBegin.ToString(DateFormat));
            request.AddUrlSegment("FlightTimeEnd", FlightTimeEnd.ToString(DateFormat));
            request.AddUrlSegment("GroupCode", GroupCode.ToString());
            request.AddUrlSegment("HavaAlani", HavaAlani.ToString());
            request.AddUrlSegment("Lang", Lang.ToString());
            request.AddUrlSegment("grpregionId", grpregionId.ToString());
            request.AddUrlSegment("grpsubregionId", grpsubregionId.ToString());
            request.AddUrlSegment("OperatorString", OperatorString.ToString());
            request.AddUrlSegment("DutyCode", DutyCode.ToString());
            request.AddUrlSegment("Voucher", Voucher.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            // GroupCodeEnd is the only text argument passed without ToString, so a null value does
            // not throw at this line.
            request.AddUrlSegment("GroupCodeEnd", GroupCodeEnd);
            request.AddUrlSegment("TVSelection", TVSelection.ToString());
            request.AddUrlSegment("SeciliFlight", SeciliFlight.ToString());
            
            // The hotel id list has no placeholder in the URL. It is serialized as the JSON body
            // of the POST instead.
            request.AddBody(HotelIdList);


            return request;
        }

        /// <summary>
        /// Gets transfer info report
        /// </summary>
        /// <param name="transferBegin"></param>
        /// <param name="transferEnd"></param>
        /// <param name="hotelId"></param>
        /// <param name="flightId"></param>
        /// <param name="transferType"></param>
        /// <param name="RegionId"></param>
        /// <param name="SubRegionId"></param>
        /// <param name="MainRegionId"></param>
        /// <param name="oTime"></param>
        /// <param name="RecId"></param>
        /// <param name="OperatorId"></param>
        /// <param name="ServiceType"></param>
        /// <param name="FromId"></param>
        /// <param name="ToId"></param>
        /// <param name="DriverId"></param>
        /// <param name="Driver2Id"></param>
        /// <param name="GuideId"></param>
        /// <param name="Guide2Id"></param>
        /// <param name="VehicleId"></param>
        /// <param name="meetingPlaceId"></param>
        /// <param name="OrderBy"></param>
        /// <param name="FlightTimeBegin"></param>
        /// <param name="FlightTimeEnd"></param>
        /// <param name="GroupCode"></param>
        /// <param name="HavaAlani"></param>
        /// <param name="Lang"></param>
        /// <param name="grpregionId"></param>
        /// <param name="grpsubregionId"></param>
        /// <param name="OperatorString"></param>
        /// <param name="DutyCode"></param>
        /// <param name="Voucher"></param>
        /// <param name="OperatorGroupId"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public List<Data.TransferInfoReport> GetTransferInfoReport(DateTime transferBegin, DateTime transferEnd, int hotelId, int flightId, byte transferType, int RegionId, int SubRegionId, int MainRegionId, DateTime oTime, int RecId, int OperatorId, int ServiceType, int FromId, int ToId, int DriverId, int Driver2Id, int GuideId, int Guide2Id, int VehicleId, int meetingPlaceId, string OrderBy, DateTime FlightTimeBegin, DateTime FlightTimeEnd, string GroupCode, string HavaAlani, string Lang, int grpregionId, int grpsubregionId, string OperatorString, string DutyCode, string Voucher, int OperatorGroupId, List<int> HotelIdList, string GroupCodeEnd, int TVSelection, string SeciliFlight)
        {
            // Forwards every argument unchanged to the builder, so the public signature and the
            // builder's parameter order must match exactly. Several neighbouring parameters share
            // a type, and swapping two of them still compiles but sends the wrong filter.
            var request = GetTransferInfoReportRestRequest(transferBegin, transferEnd, hotelId, flightId, transferType, RegionId, SubRegionId, MainRegionId, oTime, RecId, OperatorId, ServiceType, FromId, ToId, DriverId, Driver2Id, GuideId, Guide2Id, VehicleId, meetingPlaceId, OrderBy, FlightTimeBegin, FlightTimeEnd, GroupCode, HavaAlani, Lang, grpregionId, grpsubregionId, OperatorString, DutyCode, Voucher, OperatorGroupId, HotelIdList, GroupCodeEnd, TVSelection, SeciliFlight);
            // Execute runs synchronously on the shared Client and blocks the calling thread until
            // the response arrives or the client's timeout elapses.
            var response = Client.Execute(request);
            // Any status other than 200, including other success codes such as 204, is handed to
            // HandleError. Deserialization below runs only if HandleError returns.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // The body is parsed as a JSON array of TransferInfoReport. A body that is the JSON
            // literal null yields a null list rather than an empty one, so callers should handle
            // both.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Renlator.Agency.Data.TransferInfoReport>>(response.Content);
            
            return result;

        }
        
        /// <summary>
        /// Builds a GET request for the transfer operation report, with all filters in the query
        /// string and no body. The pairs ciBeg/ciEnd, coBeg/coEnd and TrBegin/TrEnd and the single
        /// PickUptime are all formatted through DateFormat.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest GetTransferOperationReportRestRequest(int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, DateTime TrBegin, DateTime TrEnd, int GuideId, string VoucherBeg, string VoucherEnd, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime PickUptime, int ArvTrg, int RegionId, int RegionGroupId, int FlightId, int MeetingPlaceId, string OperasyonCode, string GroupCode)
        {
            // With no body added, the Json request format set in the initializer does not change
            // what this GET sends.
            var request =
                new RestRequest(
                "Report/GetTransferOperationReport?HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&TrBegin={TrBegin}&TrEnd={TrEnd}&GuideId={GuideId}&VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&PickUptime={PickUptime}&ArvTrg={ArvTrg}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&FlightId={FlightId}&MeetingPlaceId={MeetingPlaceId}&OperasyonCode={OperasyonCode}&GroupCode={GroupCode}",
                 Method.GET, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("TrBegin", TrBegin.ToString(DateFormat));
            request.AddUrlSegment("TrEnd", TrEnd.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            // VoucherBeg, VoucherEnd, OperasyonCode and GroupCode are dereferenced with ToString.
            // Each must be non-null, or a NullReferenceException is thrown before the request is
            // sent.
            request.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            request.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            request.AddUrlSegment("ciBeg", ciBeg.ToString(DateFormat));
            request.AddUrlSegment("ciEnd", ciEnd.ToString(DateFormat));
            request.AddUrlSegment("coBeg", coBeg.ToString(DateFormat));
            request.AddUrlSegment("coEnd", coEnd.ToString(DateFormat));
            request.AddUrlSegment("PickUptime", PickUptime.ToString(DateFormat));
            // ArvTrg is sent as a plain integer. This code gives it no range, so any int,
            // including a negative one, reaches the server unchanged.
            request.AddUrlSegment("ArvTrg", ArvTrg.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("FlightId", FlightId.ToString());
            request.AddUrlSegment("MeetingPlaceId", MeetingPlaceId.ToString());
            request.AddUrlSegment("OperasyonCode", OperasyonCode.ToString());
            request.AddUrlSegment("GroupCode", GroupCode.ToString());
            
            // The request is returned without a body, so only the query string carries the
            // filters.
            return request;
        }

        /// <summary>
        ///  Gets transfer operation report
        /// </summary>
        /// <param name="HotelId"></param>
        /// <param name="HotelGroupId"></param>
        /// <param name="OperatorId"></param>
        /// <param name="OperatorGroupId"></param>
        /// <param name="TrBegin"></param>
        /// <param name="TrEnd"></param>
        /// <param name="GuideId"></param>
        /// <param name="VoucherBeg"></param>
        /// <param name="VoucherEnd"></param>
        /// <param name="ciBeg"></param>
        /// <param name="ciEnd"></param>
        /// <param name="coBeg"></param>
        /// <param name="coEnd"></param>
        /// <param name="PickUptime"></param>
        /// <param name="ArvTrg"></param>
        /// <param name="RegionId"></param>
        /// <param name="RegionGroupId"></param>
        /// <param name="FlightId"></param>
        /// <param name="MeetingPlaceId"></param>
        /// <param name="OperasyonCode"></param>
        /// <param name="GroupCode"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public List<Data.TransferReport> GetTransferOperationReport(int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, DateTime TrBegin, DateTime TrEnd, int GuideId, string VoucherBeg, string VoucherEnd, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime PickUptime, int ArvTrg, int RegionId, int RegionGroupId, int FlightId, int MeetingPlaceId, string OperasyonCode, string GroupCode)
        {
            // Follows the same flow as GetTransferInfoReport: build the request, execute it
            // synchronously, route non-200 responses to HandleError, then deserialize.
            var request = GetTransferOperationReportRestRequest(HotelId, HotelGroupId, OperatorId, OperatorGroupId, TrBegin, TrEnd, GuideId, VoucherBeg, VoucherEnd, ciBeg, ciEnd, coBeg, coEnd, PickUptime, ArvTrg, RegionId, RegionGroupId, FlightId, MeetingPlaceId, OperasyonCode, GroupCode);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // Deserializes into TransferReport objects. This is a different type from the
            // TransferInfoReport returned by GetTransferInfoReport, even though both endpoints
            // take transfer date ranges.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.TransferReport>>(response.Content);

            return result;

        }
        /// <summary>
        /// Builds the transfer report request as a PUT. Its query string carries the scalar filters
        /// and its JSON body carries HotelIdList. Compared with the transfer info builder, it adds
        /// ReportKategory, GroupCodeBegin, GuideGroupId, flightIds and isSecond, and drops
        /// TVSelection and SeciliFlight. It also spells the group region placeholders grpRegionId
        /// and grpSubRegionId with capitals.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest GetTransferReportRestRequest(DateTime transferBegin, DateTime transferEnd, int hotelId, int flightId, byte transferType, int RegionId, int SubRegionId, int MainRegionId, DateTime oTime, int RecId, int OperatorId, int ServiceType, int FromId, int ToId, int DriverId, int Driver2Id, int GuideId, int Guide2Id, int VehicleId, int meetingPlaceId, string OrderBy, DateTime FlightTimeBegin, DateTime FlightTimeEnd, string GroupCode, string HavaAlani, string Lang, int grpRegionId, int grpSubRegionId, string OperatorString, int ReportKategory, string DutyCode, string Voucher, int OperatorGroupId, List<int> HotelIdList, string GroupCodeBegin, string GroupCodeEnd, int GuideGroupId, string flightIds, bool isSecond)
        {
            var request =
                new RestRequest(
                "Report/GetTransferReport?transferBegin={transferBegin}&transferEnd={transferEnd}&hotelId={hotelId}&flightId={flightId}&transferType={transferType}&RegionId={RegionId}&SubRegionId={SubRegionId}&MainRegionId={MainRegionId}&oTime={oTime}&RecId={RecId}&OperatorId={OperatorId}&ServiceType={ServiceType}&FromId={FromId}&ToId={ToId}&DriverId={DriverId}&Driver2Id={Driver2Id}&GuideId={GuideId}&Guide2Id={Guide2Id}&VehicleId={VehicleId}&meetingPlaceId={meetingPlaceId}&OrderBy={OrderBy}&FlightTimeBegin={FlightTimeBegin}&FlightTimeEnd={FlightTimeEnd}&GroupCode={GroupCode}&HavaAlani={HavaAlani}&Lang={Lang}&grpRegionId={grpRegionId}&grpSubRegionId={grpSubRegionId}&OperatorString={OperatorString}&ReportKategory={ReportKategory}&DutyCode={DutyCode}&Voucher={Voucher}&OperatorGroupId={OperatorGroupId}&GroupCodeBegin={GroupCodeBegin}&GroupCodeEnd={GroupCodeEnd}&GuideGroupId={GuideGroupId}&flightIds={flightIds}&isSecond={isSecond}",
                 Method.PUT, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            // Five arguments go through DateFormat here: transferBegin, transferEnd, oTime,
            // FlightTimeBegin and FlightTimeEnd.
            request.AddUrlSegment("transferBegin", transferBegin.ToString(DateFormat));
            request.AddUrlSegment("transferEnd", transferEnd.ToString(DateFormat));
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("flightId", flightId.ToString());
            request.AddUrlSegment("transferType", transferType.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
            request.AddUrlSegment("oTime", oTime.ToString(DateFormat));
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("ServiceType", ServiceType.ToString());
            request.AddUrlSegment("FromId", FromId.ToString());
            request.AddUrlSegment("ToId", ToId.ToString());
            request.AddUrlSegment("DriverId", DriverId.ToString());
            request.AddUrlSegment("Driver2Id", Driver2Id.ToString());
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("Guide2Id", Guide2Id.ToString());
            request.AddUrlSegment("VehicleId", VehicleId.ToString());
            request.AddUrlSegment("meetingPlaceId", meetingPlaceId.ToString());
            // Unlike in the transfer info builder, every text argument here goes through ToString,
            // GroupCodeEnd included, so all of them must be non-null.
            request.AddUrlSegment("OrderBy", OrderBy.ToString());
            request.AddUrlSegment("FlightTimeBegin", FlightTimeBegin.ToString(DateFormat));
            request.AddUrlSegment("FlightTimeEnd", FlightTimeEnd.ToString(DateFormat));
            request.AddUrlSegment("GroupCode", GroupCode.ToString());
            request.AddUrlSegment("HavaAlani", HavaAlani.ToString());
            request.AddUrlSegment("Lang", Lang.ToString());
            request.AddUrlSegment("grpRegionId", grpRegionId.ToString());
            request.AddUrlSegment("grpSubRegionId", grpSubRegionId.ToString());
            request.AddUrlSegment("OperatorString", OperatorString.ToString());
            request.AddUrlSegment("ReportKategory", ReportKategory.ToString());
            request.AddUrlSegment("DutyCode", DutyCode.ToString());
            request.AddUrlSegment("Voucher", Voucher.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("GroupCodeBegin", GroupCodeBegin.ToString());
            request.AddUrlSegment("GroupCodeEnd", GroupCodeEnd.ToString());
            request.AddUrlSegment("GuideGroupId", GuideGroupId.ToString());
            // flightIds is a single string, not a list, and is placed in the query as given. Any
            // separator inside it is whatever the caller supplies.
            request.AddUrlSegment("flightIds", flightIds.ToString());
            // bool.ToString produces True or False, so the default isSecond of false is sent as
            // isSecond=False.
            request.AddUrlSegment("isSecond", isSecond.ToString());
           
            // As with the transfer info report, the hotel id list is serialized as the JSON body,
            // this time of a PUT.
            request.AddBody(HotelIdList);


            return request;
        }

        /// <summary>
        /// Gets transfer report
        /// </summary>
        /// <param name="transferBegin"></param>
        /// <param name="transferEnd"></param>
        /// <param name="hotelId"></param>
        /// <param name="flightId"></param>
        /// <param name="transferType"></param>
        /// <param name="RegionId"></param>
        /// <param name="SubRegionId"></param>
        /// <param name="MainRegionId"></param>
        /// <param name="oTime"></param>
        /// <param name="RecId"></param>
        /// <param name="OperatorId"></param>
        /// <param name="ServiceType"></param>
        /// <param name="FromId"></param>
        /// <param name="ToId"></param>
        /// <param name="DriverId"></param>
        /// <param name="Driver2Id"></param>
        /// <param name="GuideId"></param>
        /// <param name="Guide2Id"></param>
        /// <param name="VehicleId"></param>
        /// <param name="meetingPlaceId"></param>
        /// <param name="OrderBy"></param>
        /// <param name="FlightTimeBegin"></param>
        /// <param name="FlightTimeEnd"></param>
        /// <param name="GroupCode"></param>
        /// <param name="HavaAlani"></param>
        /// <param name="Lang"></param>
        /// <param name="grpRegionId"></param>
        /// <param name="grpSubRegionId"></param>
        /// <param name="OperatorString"></param>
        /// <param name="ReportKategory"></param>
        /// <param name="DutyCode"></param>
        /// <param name="Voucher"></param>
        /// <param name="OperatorGroupId"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public List<Data.Trfarrdpp> GetTransferReport(DateTime transferBegin, DateTime transferEnd, int hotelId, int flightId, byte transferType, int RegionId, int SubRegionId, int MainRegionId, DateTime oTime, int RecId, int OperatorId, int ServiceType, int FromId, int ToId, int DriverId, int Driver2Id, int GuideId, int Guide2Id, int VehicleId, int meetingPlaceId, string OrderBy, DateTime FlightTimeBegin, DateTime FlightTimeEnd, string GroupCode, string HavaAlani, string Lang, int grpRegionId, int grpSubRegionId, string OperatorString, int ReportKategory, string DutyCode, string Voucher, int OperatorGroupId, List<int> HotelIdList, string GroupCodeBegin, string GroupCodeEnd, int GuideGroupId, string flightIds, bool isSecond = false)
        {
            // isSecond is optional only on this public method. The builder requires it, so the
            // default false is supplied from here when the caller omits it.
            var request = GetTransferReportRestRequest(transferBegin, transferEnd, hotelId, flightId, transferType, RegionId, SubRegionId, MainRegionId, oTime, RecId, OperatorId, ServiceType, FromId, ToId, DriverId, Driver2Id, GuideId, Guide2Id, VehicleId, meetingPlaceId, OrderBy, FlightTimeBegin, FlightTimeEnd, GroupCode, HavaAlani, Lang, grpRegionId, grpSubRegionId, OperatorString, ReportKategory, DutyCode, Voucher, OperatorGroupId, HotelIdList, GroupCodeBegin, GroupCodeEnd, GuideGroupId, flightIds, isSecond);
            // Raises the shared client's timeout to 720000 milliseconds, which is 720 seconds or
            // 12 minutes, before executing. Client is shared and nothing restores the previous
            // value, so every later call through this RestClient also uses the 12-minute timeout.
            Client.Timeout = 720000;
            var response = Client.Execute(request);
            // A timed-out or failed transport leaves StatusCode different from OK, so it is also
            // routed to HandleError.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // Deserializes into a list of Data.Trfarrdpp. As with the other report calls, a JSON
            // null body gives null rather than an empty list.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.Trfarrdpp>>(response.Content);
            
            return result;

        }
        
        /// <summary>
        /// Builds a POST with no query parameters. The whole filter object is serialized as the
        /// JSON body, so renaming a property of DoublicateVocherFilterDto changes the JSON the
        /// server receives.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest GetDuplicateVoucherListRestRequest(Data.DoublicateVocherFilterDto filter)
        {
            // The resource string has no placeholders, so this builder needs no AddUrlSegment
            // calls.
            var request =
                new RestRequest(
                "Report/GetDuplicateVoucherList",
                 Method.POST, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            
            request.AddBody(filter);
            
            return request;
        }

        /// <summary>
        /// Gets duplicate voucher list
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public List<Data.DublicateVoucherDto> GetDuplicateVoucherList(Data.DoublicateVocherFilterDto filter)
        {
            // The filter object is passed through untouched; nothing here checks it for null or
            // validates its contents.
            var request = GetDuplicateVoucherListRestRequest(filter);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // The response items are read as DublicateVoucherDto, a different type from the filter
            // that was sent.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.DublicateVoucherDto>>(response.Content);
            
            return result;

        }
        
        /// <summary>
        /// Builds a GET for the voucher report with all twenty filters in the query string.
        /// OperatorGroupId and RegionId are strings here, unlike the integer ids of the same names
        /// in the transfer builders. They are therefore sent exactly as the caller formats them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest GetVoucherReportRestRequest(int ResId, int ResDetailId, string VoucherBeg, string VoucherEnd, int HotelId, int HotelGroupId, int OperatorId, string OperatorGroupId, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, string resStatu, string RezType, int Confirme, string order, string RegionId, bool selectHotel)
        {
            var request =
                new RestRequest(
                "Report/GetVoucherReport?ResId={ResId}&ResDetailId={ResDetailId}&VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&RecBeg={RecBeg}&RecEnd={RecEnd}&resStatu={resStatu}&RezType={RezType}&Confirme={Confirme}&order={order}&RegionId={RegionId}&selectHotel={selectHotel}",
                 Method.GET, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("ResId", ResId.ToString());
            request.AddUrlSegment("ResDetailId", ResDetailId.ToString());
            // The text filters VoucherBeg, VoucherEnd, OperatorGroupId, resStatu, RezType, order
            // and RegionId are dereferenced with ToString. A null in any of them throws before the
            // request is complete.
            request.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            request.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            // Three date pairs go through DateFormat: ciBeg/ciEnd, coBeg/coEnd and RecBeg/RecEnd.
            request.AddUrlSegment("ciBeg", ciBeg.ToString(DateFormat));
            request.AddUrlSegment("ciEnd", ciEnd.ToString(DateFormat));
            request.AddUrlSegment("coBeg", coBeg.ToString(DateFormat));
            request.AddUrlSegment("coEnd", coEnd.ToString(DateFormat));
            request.AddUrlSegment("RecBeg", RecBeg.ToString(DateFormat));
            request.AddUrlSegment("RecEnd", RecEnd.ToString(DateFormat));
            request.AddUrlSegment("resStatu", resStatu.ToString());
            request.AddUrlSegment("RezType", RezType.ToString());
            // Confirme is an int, so it is sent as digits; for example, 1 becomes Confirme=1.
            request.AddUrlSegment("Confirme", Confirme.ToString());
            request.AddUrlSegment("order", order.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            // selectHotel is sent as True or False, the text that bool.ToString produces.
            request.AddUrlSegment("selectHotel", selectHotel.ToString());
            
            return request;
        }

        /// <summary>
        /// Gets voucher rezervation report
        /// </summary>
        /// <param name="ResId"></param>
        /// <param name="ResDetailId"></param>
        /// <param name="VoucherBeg"></param>
        /// <param name="VoucherEnd"></param>
        /// <param name="HotelId"></param>
        /// <param name="HotelGroupId"></param>
        /// <param name="OperatorId"></param>
        /// <param name="OperatorGroupId"></param>
        /// <param name="ciBeg"></param>
        /// <param name="ciEnd"></param>
        /// <param name="coBeg"></param>
        /// <param name="coEnd"></param>
        /// <param name="RecBeg"></param>
        /// <param name="RecEnd"></param>
        /// <param name="resStatu"></param>
        /// <param name="RezType"></param>
        /// <param name="Confirme"></param>
        /// <param name="order"></param>
        /// <param name="RegionId"></param>
        /// <param name="selectHotel"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public List<Data.VoucherReport> GetVoucherReport(int ResId, int ResDetailId, string VoucherBeg, string VoucherEnd, int HotelId, int HotelGroupId, int OperatorId, string OperatorGroupId, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, string resStatu, string RezType, int Confirme, string order, string RegionId, bool selectHotel)
        {
            // Passes all arguments to the builder in the same order. The string parameters
            // OperatorGroupId and RegionId sit among int ones, so the compiler catches a swap
            // between one of them and an int. It does not catch a swap between them and the other
            // strings.
            var request = GetVoucherReportRestRequest(ResId, ResDetailId, VoucherBeg, VoucherEnd, HotelId, HotelGroupId, OperatorId, OperatorGroupId, ciBeg, ciEnd, coBeg, coEnd, RecBeg, RecEnd, resStatu, RezType, Confirme, order, RegionId, selectHotel);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // Runs only after a 200 status or a returning HandleError, and parses the body as
            // VoucherReport items.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.VoucherReport>>(response.Content);
            
            return result;

        }
        
        /// <summary>
        /// Builds a GET whose query carries four date pairs (cibeg/cibegend, cobeg/cobegend,
        /// SrcBeg/SrcEnd and TrgBeg/TrgEnd), the integers TrfType and MainRegionId, and operators
        /// as one string.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest GetWithoutTransferAmountRestRequest(DateTime cibeg, DateTime cibegend, DateTime cobeg, DateTime cobegend, DateTime SrcBeg, DateTime SrcEnd, DateTime TrgBeg, DateTime TrgEnd, int TrfType, int MainRegionId, string operators)
        {
            var request =
                new RestRequest(
                "Report/GetWithoutTransferAmount?cibeg={cibeg}&cibegend={cibegend}&cobeg={cobeg}&cobegend={cobegend}&SrcBeg={SrcBeg}&SrcEnd={SrcEnd}&TrgBeg={TrgBeg}&TrgEnd={TrgEnd}&TrfType={TrfType}&MainRegionId={MainRegionId}&operators={operators}",
                 Method.GET, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            // All eight dates share the class's DateFormat. Nothing here checks that the first
            // date of a pair is not after the second, so reversed pairs are sent as given.
            request.AddUrlSegment("cibeg", cibeg.ToString(DateFormat));
            request.AddUrlSegment("cibegend", cibegend.ToString(DateFormat));
            request.AddUrlSegment("cobeg", cobeg.ToString(DateFormat));
            request.AddUrlSegment("cobegend", cobegend.ToString(DateFormat));
            request.AddUrlSegment("SrcBeg", SrcBeg.ToString(DateFormat));
            request.AddUrlSegment("SrcEnd", SrcEnd.ToString(DateFormat));
            request.AddUrlSegment("TrgBeg", TrgBeg.ToString(DateFormat));
            request.AddUrlSegment("TrgEnd", TrgEnd.ToString(DateFormat));
            request.AddUrlSegment("TrfType", TrfType.ToString());
            request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
            // operators is a single string dereferenced with ToString, so it must be non-null. Any
            // list it encodes has to be built by the caller.
            request.AddUrlSegment("operators", operators.ToString());
            
            return request;
        }

        /// <summary>
        /// Gets transfer without amount
        /// </summary>
        /// <param name="cibeg"></param>
        /// <param name="cibegend"></param>
        /// <param name="cobeg"></param>
        /// <param name="cobegend"></param>
        /// <param name="SrcBeg"></param>
        /// <param name="SrcEnd"></param>
        /// <param name="TrgBeg"></param>
        /// <param name="TrgEnd"></param>
        /// <param name="TrfType"></param>
        /// <param name="MainRegionId"></param>
        /// <param name="operators"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public List<Data.TrfWithoutAmount> GetWithoutTransferAmount(DateTime cibeg, DateTime cibegend, DateTime cobeg, DateTime cobegend, DateTime SrcBeg, DateTime SrcEnd, DateTime TrgBeg, DateTime TrgEnd, int TrfType, int MainRegionId, string operators)
        {
            var request = GetWithoutTransferAmountRestRequest(cibeg, cibegend, cobeg, cobegend, SrcBeg, SrcEnd, TrgBeg, TrgEnd, TrfType, MainRegionId, operators);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // Returns the parsed TrfWithoutAmount list only after the status check; a JSON null
            // body gives null.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.TrfWithoutAmount>>(response.Content);
            
            return result;

        }
        
        /// <summary>
        /// Builds a GET that asks the server about one reservation detail id, the only value in the
        /// query.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest IsMatchRestRequest(int reservationdetailId)
        {
            var request =
                new RestRequest(
                "Report/IsMatch?reservationdetailId={reservationdetailId}",
                 Method.GET, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("reservationdetailId", reservationdetailId.ToString());
            
            return request;
        }

        /// <summary>
        /// Gets is matched trasnfer data
        /// </summary>
        /// <param name="reservationdetailId"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public bool IsMatch(int reservationdetailId)
        {
            var request = IsMatchRestRequest(reservationdetailId);
            // Unlike the other calls, this one never checks the status code and never calls
            // HandleError, so an error response reaches the conversion below.
            var response = Client.Execute(request);
            
            // Convert.ToBoolean parses the body text as a bool, accepting True or False in any
            // letter case with surrounding whitespace, so a JSON body of true gives true. Any
            // other text, such as an error message, throws FormatException. A null Content returns
            // false.
            return Convert.ToBoolean(response.Content);
        }
        
        /// <summary>
        /// Builds a GET for the tour general report with nineteen filters in the query string.
        /// These include two vehicle ids, the TourDate to EndTourDate range, three code strings,
        /// and several group and region ids. TourvehicleId and OperatorId are strings here, not
        /// ints.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        private RestRequest oreportRestRequest(int VehicleId1, int VehicleId2, int TourId, int RegionId, DateTime TourDate, DateTime EndTourDate, int GuideId, string code1, string code2, string code3, int TourGroupId, int regionGroupId, int MeetingPlaceId, string GroupCode, string TourvehicleId, string OperatorId, int saleregion, int TDGuide, bool tourage)
        {
            var request =
                new RestRequest(
                "Report/oreport?VehicleId1={VehicleId1}&VehicleId2={VehicleId2}&TourId={TourId}&RegionId={RegionId}&TourDate={TourDate}&EndTourDate={EndTourDate}&GuideId={GuideId}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&MeetingPlaceId={MeetingPlaceId}&GroupCode={GroupCode}&TourvehicleId={TourvehicleId}&OperatorId={OperatorId}&saleregion={saleregion}&TDGuide={TDGuide}&tourage={tourage}",
                 Method.GET, DataFormat.Xml)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("VehicleId1", VehicleId1.ToString());
            request.AddUrlSegment("VehicleId2", VehicleId2.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            // TourDate and EndTourDate are the only dates in this request, and both are formatted
            // through DateFormat.
            request.AddUrlSegment("TourDate", TourDate.ToString(DateFormat));
            request.AddUrlSegment("EndTourDate", EndTourDate.ToString(DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            // code1, code2, code3, GroupCode, TourvehicleId and OperatorId are dereferenced with
            // ToString and must be non-null.
            request.AddUrlSegment("code1", code1.ToString());
            request.AddUrlSegment("code2", code2.ToString());
            request.AddUrlSegment("code3", code3.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("regionGroupId", regionGroupId.ToString());
            request.AddUrlSegment("MeetingPlaceId", MeetingPlaceId.ToString());
            request.AddUrlSegment("GroupCode", GroupCode.ToString());
            request.AddUrlSegment("TourvehicleId", TourvehicleId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("saleregion", saleregion.ToString());
            request.AddUrlSegment("TDGuide", TDGuide.ToString());
            // tourage is a bool and goes out as True or False.
            request.AddUrlSegment("tourage", tourage.ToString());
            
            return request;
        }

        /// <summary>
        /// Gets general reports ordered
        /// </summary>
        /// <param name="VehicleId1"></param>
        /// <param name="VehicleId2"></param>
        /// <param name="TourId"></param>
        /// <param name="RegionId"></param>
        /// <param name="TourDate"></param>
        /// <param name="EndTourDate"></param>
        /// <param name="GuideId"></param>
        /// <param name="code1"></param>
        /// <param name="code2"></param>
        /// <param name="code3"></param>
        /// <param name="TourGroupId"></param>
        /// <param name="regionGroupId"></param>
        /// <param name="MeetingPlaceId"></param>
        /// <param name="GroupCode"></param>
        /// <param name="TourvehicleId"></param>
        /// <param name="OperatorId"></param>
        /// <param name="saleregion"></param>
        /// <param name="TDGuide"></param>
        /// <param name="tourage"></param>
        /// <returns></returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Swagger.Net", "1.0.8.9")]
        public List<Data.TourGeneralReport> oreport(int VehicleId1, int VehicleId2, int TourId, int RegionId, DateTime TourDate, DateTime EndTourDate, int GuideId, string code1, string code2, string code3, int TourGroupId, int regionGroupId, int MeetingPlaceId, string GroupCode, string TourvehicleId, string OperatorId, int saleregion, int TDGuide, bool tourage)
        {
            // Uses the same build, execute, check and deserialize flow as the report methods
            // above. The public name oreport matches the resource segment Report/oreport.
            var request = oreportRestRequest(VehicleId1, VehicleId2, TourId, RegionId, TourDate, EndTourDate, GuideId, code1, code2, code3, TourGroupId, regionGroupId, MeetingPlaceId, GroupCode, TourvehicleId, OperatorId, saleregion, TDGuide, tourage);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);

            // Deserializes into TourGeneralReport items. This is reached only when the status was
            // 200 or HandleError returned.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Data.TourGeneralReport>>(response.Content);
            
            return result;

        }
    }
}
