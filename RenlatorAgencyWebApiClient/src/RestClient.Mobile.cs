/*
 * Wraps the mobile and ticket endpoints of the agency web API as blocking calls on the partial
 * RestClient. Each public method passes its arguments to a builder that creates a RestRequest for
 * a fixed resource path, switches the format to JSON and assigns a JsonSerializer. Where the
 * endpoint takes arguments, the builder fills the {Name} placeholders with AddUrlSegment or
 * attaches a body with AddBody. The public method then runs the request synchronously through the
 * shared Client and passes any response whose status is not 200 OK to HandleError. Finally it
 * deserializes the response content with Json.NET into the declared return type.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Globalization;
using System.Net;
using RestSharp;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {       
        /// <summary>
        /// Sends the list of detail ids through the request that UpdateReservationStatusRestRequest
        /// builds, and returns the server's returnMessage. Like every public call here, it blocks
        /// until the response arrives.
        /// </summary>
        public returnMessage UpdateReservationStatus(List<int> DetailId)
        {
            RestRequest req = UpdateReservationStatusRestRequest(DetailId);
            // RestSharp's Execute reports transport failures in the response instead of throwing.
            // A timeout or refused connection therefore arrives here with a status other than OK,
            // typically 0, and takes the HandleError path.
            IRestResponse response = Client.Execute(req);
            // Any status other than exactly 200 goes to HandleError, including other 2xx codes
            // such as 201 or 204. If HandleError returns, the body is still deserialized below.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);            
            // Json.NET parses the raw body text directly. The serializer set on the request plays
            // no part here, because it is only used for outgoing bodies.
            returnMessage _result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return _result;
        }
        /// <summary>
        /// Returns the MHotels list for one GuideId. Whatever array the JSON holds becomes the
        /// list, so an empty array yields an empty list.
        /// </summary>
        public List<MHotels> GetHotelandRegionListForMobile(int GuideId)
        {
            RestRequest req = GetHotelandRegionListForMobileRestRequest(GuideId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<MHotels> _result = JsonConvert.DeserializeObject<List<MHotels>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetHotelandRegionListForMobileRestRequest(int GuideId){
            // The third constructor argument selects XML, but the next line overrides it with
            // JSON. Every builder below repeats the same pair of steps.
            var req = new RestRequest("Tour/GetHotelandRegionListForMobile?GuideId={GuideId}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			// AddUrlSegment replaces {GuideId} in the resource string, here inside the query part,
			// so the name must match the placeholder exactly. With GuideId 42 the path becomes
			// Tour/GetHotelandRegionListForMobile?GuideId=42.
			req.AddUrlSegment("GuideId",GuideId.ToString());
			return req;
        }
        /// <summary>
        /// Requests the MTourDate list for the given SubRegionId, which the builder below places
        /// into the query string as text.
        /// </summary>
        public List<MTourDate> GetTourDateListForMobile(int SubRegionId)
        {
            RestRequest req = GetTourDateListForMobileRestRequest(SubRegionId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<MTourDate> _result = JsonConvert.DeserializeObject<List<MTourDate>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetTourDateListForMobileRestRequest(int SubRegionId){
            var req = new RestRequest("Tour/GetTourDateListForMobile?SubRegionId={SubRegionId}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("SubRegionId",SubRegionId.ToString());
			return req;
        }
        /// <summary>
        /// Takes no arguments, so its builder adds no segments and the resource path is sent
        /// exactly as written.
        /// </summary>
        public List<Moperator> GetOperatorListForMobile()
        {
            RestRequest req = GetOperatorListForMobileRestRequest();
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<Moperator> _result = JsonConvert.DeserializeObject<List<Moperator>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetOperatorListForMobileRestRequest(){
            var req = new RestRequest("Tour/GetOperatorListForMobile",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			return req;
        }
        /// <summary>
        /// Sends all five arguments as query values of a GET to Tour/GetMobileTourProgram and
        /// returns the GuideTours list the server answers with.
        /// </summary>
        public List<GuideTours> GetMobileTourProgram(int GuideId, int RecId, int value, string Remark, int shop)
        {
            RestRequest req = GetMobileTourProgramRestRequest(GuideId, RecId, value, Remark, shop);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<GuideTours> _result = JsonConvert.DeserializeObject<List<GuideTours>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetMobileTourProgramRestRequest(int GuideId, int RecId, int value, string Remark, int shop){
            // All five placeholders sit in the query string. Each AddUrlSegment below must use the
            // same name as its placeholder for the value to be substituted.
            var req = new RestRequest("Tour/GetMobileTourProgram?GuideId={GuideId}&RecId={RecId}&value={value}&Remark={Remark}&shop={shop}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("GuideId",GuideId.ToString());
			req.AddUrlSegment("RecId",RecId.ToString());
			req.AddUrlSegment("value",value.ToString());
			// Remark is a string, so a null Remark makes Remark.ToString() throw
			// NullReferenceException before any request is sent.
			req.AddUrlSegment("Remark",Remark.ToString());
			req.AddUrlSegment("shop",shop.ToString());
			return req;
        }
        public List<MTicketReport> GetMobileTicketReport(int GuideId)
        {
            RestRequest req = GetMobileTicketReportRestRequest(GuideId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<MTicketReport> _result = JsonConvert.DeserializeObject<List<MTicketReport>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetMobileTicketReportRestRequest(int GuideId){
            var req = new RestRequest("Tour/GetMobileTicketReport?GuideId={GuideId}",Method.GET, DataFormat.Xml);
			
			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("GuideId",GuideId.ToString());
			return req;
        }
        /// <summary>
        /// Cancels by RecId through a GET request. Success here only means a 200 status; the
        /// returnMessage content is handed back without being examined.
        /// </summary>
        public returnMessage CancelMobileTicket(int RecId)
        {
            RestRequest req = CancelMobileTicketRestRequest(RecId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage _result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest CancelMobileTicketRestRequest(int RecId){
            var req = new RestRequest("Tour/CancelMobileTicket?RecId={RecId}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("RecId",RecId.ToString());
			return req;
        }
        /// <summary>
        /// Sends the same SourceId and SourceOperatorCode pair as DeleteTicket further down. This
        /// call uses GET to Tour/CancelWebTicket, while DeleteTicket uses PUT to Tour/DeleteTicket.
        /// </summary>
        public returnMessage CancelWebTicket(int SourceId, string SourceOperatorCode)
        {
            RestRequest req = CancelWebTicketRestRequest(SourceId, SourceOperatorCode);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage _result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest CancelWebTicketRestRequest(int SourceId, string SourceOperatorCode){
            var req = new RestRequest("Tour/CancelWebTicket?SourceId={SourceId}&SourceOperatorCode={SourceOperatorCode}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("SourceId",SourceId.ToString());
			// A null SourceOperatorCode throws NullReferenceException at this ToString() call.
			req.AddUrlSegment("SourceOperatorCode",SourceOperatorCode.ToString());
			return req;
        }
        /// <summary>
        /// Reads the answer as a list of returnMessage, the same type the update and cancel calls
        /// return as a single object.
        /// </summary>
        public List<returnMessage> GetTourShopForMobile(int TourDateId)
        {
            RestRequest req = GetTourShopForMobileRequest(TourDateId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<returnMessage> _result = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetTourShopForMobileRequest(int TourDateId){
            var req = new RestRequest("Tour/GetTourShopForMobile?TourDateId={TourDateId}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("TourDateId",TourDateId.ToString());
			return req;
        }
        /// <summary>
        /// Posts a whole mobileupdateobject as a JSON body to Tour/UpdateMobileTicket and returns
        /// the resulting MTicketReport. UpdateMobileTicket below reaches the same resource with a
        /// GET that carries every field in the query string instead.
        /// </summary>
        public MTicketReport UpdateMbTicket(mobileupdateobject ticket)
        {
            RestRequest req = UpdateMbTicketRestRequest(ticket);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            MTicketReport _result = JsonConvert.DeserializeObject<MTicketReport>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest UpdateMbTicketRestRequest(mobileupdateobject ticket){
            var req = new RestRequest("Tour/UpdateMobileTicket",Method.POST, DataFormat.Xml);
			
                // RequestFormat and JsonSerializer must be set before AddBody, because AddBody
                // serializes the object with the format and serializer in place at that moment.
                // Moving these lines after it would serialize the body in the XML format chosen by
                // the constructor.
                req.RequestFormat =DataFormat.Json;
			
			req.JsonSerializer = new JsonSerializer();
			req.AddBody(ticket);
			return req;
        }
        /// <summary>
        /// Sends twenty-one arguments, all in the query string of a GET and none in a body. Every
        /// string argument must be non-null, because the builder calls ToString() on each one.
        /// </summary>
        public MTicketReport UpdateMobileTicket(string CustomerList,int GuideId,int HotelId,string HotelTime,int OperatorId,string Remark,string Room,int TourDateId,double Discount,double DiscountPlus,double DiscountProsent,double ManuelPrice,int type,short CollectType,int Adult,int Child,int Baby,int MeetingPlaceId,string TourChargeId,string TourShopId,string TourPacketId)
        {
            RestRequest req = UpdateMobileTicketRestRequest(CustomerList, GuideId, HotelId, HotelTime, OperatorId, Remark, Room, TourDateId, Discount, DiscountPlus, DiscountProsent, ManuelPrice, type, CollectType, Adult, Child, Baby, MeetingPlaceId, TourChargeId, TourShopId, TourPacketId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            MTicketReport _result = JsonConvert.DeserializeObject<MTicketReport>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest UpdateMobileTicketRestRequest(string CustomerList,int GuideId,int HotelId,string HotelTime,int OperatorId,string Remark,string Room,int TourDateId,double Discount,double DiscountPlus,double DiscountProsent,double ManuelPrice,int type,short CollectType,int Adult,int Child,int Baby,int MeetingPlaceId,string TourChargeId,string TourShopId,string TourPacketId){
            // The placeholders mirror the parameter list in name and order. Adding a field means
            // extending the signature, this template and the AddUrlSegment calls together.
            var req = new RestRequest("Tour/UpdateMobileTicket?CustomerList={CustomerList}&GuideId={GuideId}&HotelId={HotelId}&HotelTime={HotelTime}&OperatorId={OperatorId}&Remark={Remark}&Room={Room}&TourDateId={TourDateId}&Discount={Discount}&DiscountPlus={DiscountPlus}&DiscountProsent={DiscountProsent}&ManuelPrice={ManuelPrice}&type={type}&CollectType={CollectType}&Adult={Adult}&Child={Child}&Baby={Baby}&MeetingPlaceId={MeetingPlaceId}&TourChargeId={TourChargeId}&TourShopId={TourShopId}&TourPacketId={TourPacketId}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			// String arguments such as CustomerList, HotelTime and Room are inserted as given, so
			// their text format is decided entirely by the caller.
			req.AddUrlSegment("CustomerList",CustomerList.ToString());
			req.AddUrlSegment("GuideId",GuideId.ToString());
			req.AddUrlSegment("HotelId",HotelId.ToString());
			req.AddUrlSegment("HotelTime",HotelTime.ToString());
			req.AddUrlSegment("OperatorId",OperatorId.ToString());
			req.AddUrlSegment("Remark",Remark.ToString());
			req.AddUrlSegment("Room",Room.ToString());
			req.AddUrlSegment("TourDateId",TourDateId.ToString());
			// The invariant culture is used, so for example 2.5 is always sent as "2.5" whatever
			// the device's settings. The same holds for the three discount and price values after it.
			req.AddUrlSegment("Discount",Discount.ToString(CultureInfo.InvariantCulture));
			req.AddUrlSegment("DiscountPlus",DiscountPlus.ToString(CultureInfo.InvariantCulture));
			req.AddUrlSegment("DiscountProsent",DiscountProsent.ToString(CultureInfo.InvariantCulture));
			req.AddUrlSegment("ManuelPrice",ManuelPrice.ToString(CultureInfo.InvariantCulture));
			// The int and short values use the default ToString, unlike the four doubles above,
			// which are fixed to the invariant culture.
			req.AddUrlSegment("type",type.ToString());
			req.AddUrlSegment("CollectType",CollectType.ToString());
			req.AddUrlSegment("Adult",Adult.ToString());
			req.AddUrlSegment("Child",Child.ToString());
			req.AddUrlSegment("Baby",Baby.ToString());
			req.AddUrlSegment("MeetingPlaceId",MeetingPlaceId.ToString());
			req.AddUrlSegment("TourChargeId",TourChargeId.ToString());
			req.AddUrlSegment("TourShopId",TourShopId.ToString());
			req.AddUrlSegment("TourPacketId",TourPacketId.ToString());
			return req;
        }
        /// <summary>
        /// Sends a GuideId and key and receives a MobileAnnons list in reply, so the update and the
        /// read happen in one round trip.
        /// </summary>
        public List<MobileAnnons> UpdateMobileKey(int GuideId, string key)
        {
            RestRequest req = UpdateMobileKeyRestRequest(GuideId, key);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<MobileAnnons> _result = JsonConvert.DeserializeObject<List<MobileAnnons>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest UpdateMobileKeyRestRequest(int GuideId, string key){
            var req = new RestRequest("Tour/UpdateMobileKey?GuideId={GuideId}&key={key}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("GuideId",GuideId.ToString());
			req.AddUrlSegment("key",key.ToString());
			return req;
        }
        /// <summary>
        /// Returns a single MobileMeetingPlace for a TourId and HotelId pair. A JSON null body
        /// deserializes to null rather than an object.
        /// </summary>
        public MobileMeetingPlace GetMobileMeetingPlace(int TourId, int HotelId)
        {
            RestRequest req = GetMobileMeetingPlaceRestRequest(TourId, HotelId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            MobileMeetingPlace _result = JsonConvert.DeserializeObject<MobileMeetingPlace>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetMobileMeetingPlaceRestRequest(int TourId, int HotelId){
            var req = new RestRequest("Tour/GetMobileMeetingPlace?TourId={TourId}&HotelId={HotelId}",Method.GET, DataFormat.Xml);
			
			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("TourId",TourId.ToString());
			req.AddUrlSegment("HotelId",HotelId.ToString());
			return req;
        }
        /// <summary>
        /// Reads the WebTicketCross list for a RecId and OperatorId. UpdateWebTicketCross below
        /// sends one such object back.
        /// </summary>
        public List<WebTicketCross> GetWebTicketCross(int RecId, int OperatorId)
        {
            RestRequest req = GetWebTicketCrossRestRequest(RecId, OperatorId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<WebTicketCross> _result = JsonConvert.DeserializeObject<List<WebTicketCross>>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest GetWebTicketCrossRestRequest(int RecId, int OperatorId){
            var req = new RestRequest("Tour/GetWebTicketCross?RecId={RecId}&OperatorId={OperatorId}",Method.GET, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("RecId",RecId.ToString());
			req.AddUrlSegment("OperatorId",OperatorId.ToString());
			return req;
        }
        public returnMessage UpdateWebTicketCross(WebTicketCross oWebTicketCross)
        {
            RestRequest req = UpdateWebTicketCrossRestRequest(oWebTicketCross);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage _result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest UpdateWebTicketCrossRestRequest(WebTicketCross oWebTicketCross){
            // Uses PUT with the object as a JSON body. As in UpdateMbTicketRestRequest, the format
            // and serializer are set before AddBody so the body is written as JSON.
            var req = new RestRequest("Tour/UpdateWebTicketCross",Method.PUT, DataFormat.Xml);
			
                req.RequestFormat =DataFormat.Json;
			
			req.JsonSerializer = new JsonSerializer();
			req.AddBody(oWebTicketCross);
			return req;
        }
        public returnMessage DeleteTicket(int SourceId, string SourceOperatorCode)
        {
            RestRequest req = DeleteTicketRestRequest(SourceId, SourceOperatorCode);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage _result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return _result;
        }
        private RestSharp.RestRequest DeleteTicketRestRequest(int SourceId, string SourceOperatorCode){
            // This PUT carries no body; both values travel only in the query string.
            var req = new RestRequest("Tour/DeleteTicket?SourceId={SourceId}&SourceOperatorCode={SourceOperatorCode}",Method.PUT, DataFormat.Xml);

			req.RequestFormat =DataFormat.Json;
			req.JsonSerializer = new JsonSerializer();
			req.AddUrlSegment("SourceId",SourceId.ToString());
			req.AddUrlSegment("SourceOperatorCode",SourceOperatorCode.ToString());
			return req;
        }
        /// <summary>
        /// Builds the request used by UpdateNoShow. Value is a byte and is written as a number from
        /// 0 to 255. Only is a bool, which bool.ToString() renders as True or False with a capital
        /// first letter.
        /// </summary>
        private RestRequest UpdateNoShowRestRequest(int RecId, byte Value, bool Only)
        {
            var req = new RestRequest("Tour/UpdateNoShow?RecId={RecId}&Value={Value}&Only={Only}", Method.PUT, DataFormat.Xml);

            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("RecId", RecId.ToString());
            req.AddUrlSegment("Value", Value.ToString());
            req.AddUrlSegment("Only", Only.ToString());
            return req;
        }
        /// <summary>
        /// Sends RecId, Value and Only as a PUT through the builder above and returns the server's
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateNoShow(int RecId, byte Value, bool Only)
        {
            RestRequest req = UpdateNoShowRestRequest(RecId, Value, Only);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            returnMessage _result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return _result;

        }
        /// <summary>
        /// The four DateTime arguments are formatted with the class's DateFormat pattern, so the
        /// server has to parse that same pattern. Only is sent as True or False.
        /// </summary>
        private RestSharp.RestRequest GetTransferOperationDetailObjectRestRequest(int RecId, bool Only, DateTime Begin, DateTime end, string FirstName, string LastName, int Operator, byte NoShow, string Voucher, int FlightId, DateTime depBegin, DateTime depEnd)
        {
            var req = new RestRequest("Tour/GetTransferOperationDetailObject?RecId={RecId}&Only={Only}&Begin={Begin}&end={end}&FirstName={FirstName}&LastName={LastName}&Operator={Operator}&NoShow={NoShow}&Voucher={Voucher}&FlightId={FlightId}&depBegin={depBegin}&depEnd={depEnd}", Method.GET, DataFormat.Xml);

            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("RecId", RecId.ToString());
            req.AddUrlSegment("Only", Only.ToString());
            req.AddUrlSegment("Begin", Begin.ToString(DateFormat));
            // Placeholder matching is case-sensitive. The template uses lowercase end beside
            // capitalized Begin, and this call must match it exactly.
            req.AddUrlSegment("end", end.ToString(DateFormat));
            // A null FirstName, LastName or Voucher throws NullReferenceException at its
            // ToString() call, before anything is sent.
            req.AddUrlSegment("FirstName", FirstName.ToString());
            req.AddUrlSegment("LastName", LastName.ToString());
            req.AddUrlSegment("Operator", Operator.ToString());
            req.AddUrlSegment("NoShow", NoShow.ToString());
            req.AddUrlSegment("Voucher", Voucher.ToString());
            req.AddUrlSegment("FlightId", FlightId.ToString());
            req.AddUrlSegment("depBegin", depBegin.ToString(DateFormat));
            req.AddUrlSegment("depEnd", depEnd.ToString(DateFormat));

            return req;
        }
        /// <summary>
        /// Passes all twelve filters to the builder above and returns the
        /// TransferOperationDetailObject list from the response.
        /// </summary>
        public List<TransferOperationDetailObject> GetTransferOperationDetailObject(int RecId, bool Only, DateTime Begin, DateTime end, string FirstName, string LastName, int Operator, byte NoShow, string Voucher, int FlightId, DateTime depBegin, DateTime depEnd)
        {
            RestRequest req = GetTransferOperationDetailObjectRestRequest(RecId, Only, Begin, end, FirstName, LastName, Operator, NoShow, Voucher, FlightId, depBegin, depEnd);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<TransferOperationDetailObject> _result = JsonConvert.DeserializeObject<List<TransferOperationDetailObject>>(response.Content);
            return _result;

        }
        private RestRequest GetVoucherIsLockOrMatchRestRequest(string Voucher)
        {
            var req = new RestRequest("Tour/GetVoucherIsLockOrMatch?Voucher={Voucher}", Method.GET, DataFormat.Xml);

            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("Voucher", Voucher.ToString());
            return req;
        }
        /// <summary>
        /// The body is read as a single JSON boolean, for example true, rather than as an object.
        /// </summary>
        public bool GetVoucherIsLockOrMatch(string Voucher)
        {
            RestRequest req = GetVoucherIsLockOrMatchRestRequest(Voucher);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            bool _result = JsonConvert.DeserializeObject<bool>(response.Content);
            return _result;

        }
        /// <summary>
        /// Targets the report/ path instead of Tour/, using PUT with every filter in the query
        /// string. The four dates go through DateFormat, and the two bools are sent as True or
        /// False.
        /// </summary>
        private RestRequest GetTourTicketListRestRequest(DateTime saleBegin, DateTime saleEnd, DateTime tourDateBegin, DateTime tourDateEnd, int TourId, int TourGroupId, int GuideId, int ChefGuideId, string Code1, string Code2, string Code3, int SubRegionId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int ExchangeCurr, bool groupOperator, string types, bool isdetail, int TurGuideId)
        {
            var req = new RestRequest("report/GetTourTicketList?saleBegin={saleBegin}&saleEnd={saleEnd}&tourDateBegin={tourDateBegin}&tourDateEnd={tourDateEnd}&TourId={TourId}&TourGroupId={TourGroupId}&GuideId={GuideId}&ChefGuideId={ChefGuideId}&Code1={Code1}&Code2={Code2}&Code3={Code3}&SubRegionId={SubRegionId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&ExchangeCurr={ExchangeCurr}&groupOperator={groupOperator}&types={types}&isdetail={isdetail}&TurGuideId={TurGuideId}", Method.PUT, DataFormat.Xml);

            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("saleBegin", saleBegin.ToString(DateFormat));
            req.AddUrlSegment("saleEnd", saleEnd.ToString(DateFormat));
            req.AddUrlSegment("tourDateBegin", tourDateBegin.ToString(DateFormat));
            req.AddUrlSegment("tourDateEnd", tourDateEnd.ToString(DateFormat));
            req.AddUrlSegment("TourId", TourId.ToString());
            req.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            req.AddUrlSegment("GuideId", GuideId.ToString());
            req.AddUrlSegment("ChefGuideId", ChefGuideId.ToString());
            // Code1 to Code3, like types further down, are strings and must be non-null, since
            // ToString() is called on each.
            req.AddUrlSegment("Code1", Code1.ToString());
            req.AddUrlSegment("Code2", Code2.ToString());
            req.AddUrlSegment("Code3", Code3.ToString());


            req.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            req.AddUrlSegment("HotelId", HotelId.ToString());
            req.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            req.AddUrlSegment("OperatorId", OperatorId.ToString());
            req.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            req.AddUrlSegment("ExchangeCurr", ExchangeCurr.ToString());
            req.AddUrlSegment("groupOperator", groupOperator.ToString());


            req.AddUrlSegment("types", types.ToString());
            req.AddUrlSegment("isdetail", isdetail.ToString());
            req.AddUrlSegment("TurGuideId", TurGuideId.ToString());
            return req;

        }
        /// <summary>
        /// Hands all twenty-one filters to the builder above in the same order and deserializes the
        /// answer as a MyTour list.
        /// </summary>
        public List<MyTour> GetTourTicketList(DateTime saleBegin, DateTime saleEnd, DateTime tourDateBegin, DateTime tourDateEnd, int TourId, int TourGroupId, int GuideId, int ChefGuideId, string Code1, string Code2, string Code3, int SubRegionId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int ExchangeCurr, bool groupOperator, string types, bool isdetail, int TurGuideId)
        {
            RestRequest req = GetTourTicketListRestRequest(saleBegin, saleEnd, tourDateBegin, tourDateEnd, TourId, TourGroupId, GuideId, ChefGuideId, Code1, Code2, Code3, SubRegionId, HotelId, HotelGroupId, OperatorId, OperatorGroupId, ExchangeCurr, groupOperator, types, isdetail, TurGuideId);
            IRestResponse response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            List<MyTour> _result = JsonConvert.DeserializeObject<List<MyTour>>(response.Content);
            return _result;

        }
        /// <summary>
        /// Only constructs a GET to Report/GetTuiReservation with three query values. TourOpId must
        /// be non-null for its ToString() call.
        /// </summary>
        private RestSharp.RestRequest GetTuiReservationRestRequest(int TuiRecId, int RenlatorResId, string TourOpId)
        {
            var req = new RestRequest("Report/GetTuiReservation?TuiRecId={TuiRecId}&RenlatorResId={RenlatorResId}&TourOpId={TourOpId}", Method.GET, DataFormat.Xml);

            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("TuiRecId", TuiRecId.ToString());
            req.AddUrlSegment("RenlatorResId", RenlatorResId.ToString());
            req.AddUrlSegment("TourOpId", TourOpId.ToString());
            return req;
        }
    }
}
