/*
 * Wraps server calls for tours, mobile guide info, contract web status and golf reservations as
 * methods of the partial RestClient. Each call has two halves. A private builder creates a
 * RestSharp request from a route template and either fills its {placeholders} with AddUrlSegment
 * or attaches a JSON body with AddBody. A public method sends that request through Client.Execute
 * and turns response.Content into the result type with JsonConvert. Status handling differs by
 * call: the first three deserialize without looking at the status, GetLostCustomers returns an
 * empty list for any non-OK status, and the rest pass non-OK responses to HandleError before
 * deserializing.
 */
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region Call GetTourPricelistByProduct
        /// <summary>
        /// Builds the GET for the tour price list. The route is a template: AddUrlSegment replaces
        /// {productId} and {tourId} even though they sit in the query string. The names passed
        /// below must match the braces exactly. Example: productId 12 and tourId 5 give
        /// Tour/GetTourPricelistByProduct?productId=12&amp;tourId=5.
        /// </summary>
        RestSharp.RestRequest GetTourPricelistByProductRequest(int productId, int tourId)
        {
            // The constructor is given DataFormat.Xml, but the next line sets RequestFormat to
            // Json, and that later assignment is the one the request carries.
            var request = new RestRequest("Tour/GetTourPricelistByProduct?productId={productId}&tourId={tourId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            // A new serializer is attached to every request this file builds. Builders that call
            // AddBody rely on it for the JSON body. For a GET with no body, like this one, there
            // is nothing for it to serialize.
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("productId", productId.ToString());
            request.AddUrlSegment("tourId", tourId.ToString());
            return request;
        }
        /// <summary>
        /// Sends the request and reads the body as a JSON array of TourPrice. StatusCode is not
        /// consulted here, so the result comes from whatever text the server returned. An empty
        /// body gives null from JsonConvert rather than an empty list.
        /// </summary>
        public List<TourPrice> GetTourPricelistByProduct(int productId, int tourId)
        {
            var request = GetTourPricelistByProductRequest(productId, tourId);
            var response = Client.Execute(request);
            return JsonConvert.DeserializeObject<List<TourPrice>>(response.Content);
        }
        #endregion

        #region Call GetTourChargelistByProduct
        /// <summary>
        /// Same shape as the price-list builder but for the charge-list route. Both ints are
        /// written into the query placeholders as plain decimal text.
        /// </summary>
        RestSharp.RestRequest GetTourChargelistByProductRequest(int productId, int tourId)
        {
            var request = new RestRequest("Tour/GetTourChargelistByProduct?productId={productId}&tourId={tourId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("productId", productId.ToString());
            request.AddUrlSegment("tourId", tourId.ToString());
            return request;
        }
        /// <summary>
        /// Like GetTourPricelistByProduct, this returns the deserialized array without looking at
        /// StatusCode, so callers receive a List&lt;TourCharge&gt; or null and must handle both.
        /// </summary>
        public List<TourCharge> GetTourChargelistByProduct(int productId, int tourId)
        {
            var request = GetTourChargelistByProductRequest(productId, tourId);
            var response = Client.Execute(request);
            return JsonConvert.DeserializeObject<List<TourCharge>>(response.Content);
        }
        #endregion

        #region Call GetServiceStocks
        /// <summary>
        /// Parameterless GET. The route has no placeholders, so no segments are added and only the
        /// format and serializer are set.
        /// </summary>
        RestSharp.RestRequest GetServiceStocksRequest()
        {
            var request = new RestRequest("Tour/GetServiceStocks", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Deserializes the service-stock trace list straight from response.Content, with no status
        /// check between sending and parsing.
        /// </summary>
        public List<ServiceStockTrace> GetServiceStocks()
        {
            var request = GetServiceStocksRequest();
            var response = Client.Execute(request);
            return JsonConvert.DeserializeObject<List<ServiceStockTrace>>(response.Content);
        }
        #endregion
        #region Call GetLostCustomersRequest
        /// <summary>
        /// Parameterless GET for the lost-customer list, built the same way as
        /// GetServiceStocksRequest.
        /// </summary>
        RestSharp.RestRequest GetLostCustomersRequest()
        {
            var request = new RestRequest("Tour/GetLostCustomers", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Reads a JSON array of strings from the server.
        /// </summary>
        public List<string> GetLostCustomers()
        {
            var request = GetLostCustomersRequest();
            var response = Client.Execute(request);
            // Unlike the three calls above, a non-OK status returns a fresh empty list without
            // parsing the error body, so callers can iterate the result without a null check in
            // that case. An OK response with an empty body can still come back as null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new List<string>();
            }
            return JsonConvert.DeserializeObject<List<string>>(response.Content);
        }
        #endregion

        #region Call GetMobileInfo
        /// <summary>
        /// Fetches mobile info records filtered by two date ranges, a guide, a type, a flight and a
        /// hotel. The request is built first and then sent. Any status other than OK is handed to
        /// HandleError, and the deserialization below runs only if that call returns.
        /// </summary>
        public List<MobileInfoObject> GetMobileInfo(DateTime BegDate, DateTime enddate, DateTime cibeg, DateTime ciend, int GuideId, byte type, string flight, int RenlatorHotelId)
        {
            var request = GetMobileInfoRequest(BegDate, enddate, cibeg, ciend, GuideId, type, flight, RenlatorHotelId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // On success the body is read as a JSON array of MobileInfoObject.
            var o = JsonConvert.DeserializeObject<List<MobileInfoObject>>(response.Content);

            return o;
        }
        /// <summary>
        /// The four dates are formatted with the shared DateFormat so the server gets one
        /// consistent date shape. GetTourLimitReportForMobileRequest uses this format too.
        /// </summary>
        RestSharp.RestRequest GetMobileInfoRequest(DateTime BegDate, DateTime enddate, DateTime cibeg, DateTime ciend, int GuideId, byte type, string flight, int RenlatorHotelId)
        {
            // All eight placeholders sit in the query string and are filled one by one below. A
            // name misspelled on either side leaves that placeholder unfilled in the URL.
            var request = new RestRequest("Tour/GetMobileInfo?BegDate={BegDate}&enddate={enddate}&cibeg={cibeg}&ciend={ciend}&GuideId={GuideId}&type={type}&flight={flight}&RenlatorHotelId={RenlatorHotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("BegDate", BegDate.ToString(DateFormat));
            request.AddUrlSegment("enddate", enddate.ToString(DateFormat));
            request.AddUrlSegment("cibeg", cibeg.ToString(DateFormat));
            request.AddUrlSegment("ciend", ciend.ToString(DateFormat));
            // GuideId and RenlatorHotelId are ints written as decimal text.
            request.AddUrlSegment("GuideId", GuideId.ToString());
            // type is a byte, so it is sent as its decimal value: a type of 3 becomes type=3.
            request.AddUrlSegment("type", type.ToString());
            // flight is a string, so ToString returns the same text. A null flight throws
            // NullReferenceException here, before anything is sent.
            request.AddUrlSegment("flight", flight.ToString());
            request.AddUrlSegment("RenlatorHotelId", RenlatorHotelId.ToString());
            return request;
        }
        #endregion

        #region Call UpdateMobileInfo
        /// <summary>
        /// Writes one mobile info record back to the server. All eighteen arguments travel in the
        /// query string of a GET rather than in a body, and the reply is a single returnMessage.
        /// Non-OK replies go to HandleError before deserialization.
        /// </summary>
        public returnMessage UpdateMobileInfo(int RecId, int GuideId, string Remark, int Pax, int HotelId, DateTime InfoDate, string DFlight, string Service, string code1, string code2, string code3, int A, int C, DateTime trgTime, string DTrgPortAlias, string DSrcPortAlias, DateTime DDate, int UpdateType)
        {
            var request = UpdateMobileInfoRequest(RecId, GuideId, Remark, Pax, HotelId, InfoDate, DFlight, Service, code1, code2, code3, A, C, trgTime, DTrgPortAlias, DSrcPortAlias, DDate, UpdateType);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            // A successful reply is read as one returnMessage object, not a list.
            var o = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return o;
        }
        RestSharp.RestRequest UpdateMobileInfoRequest(int RecId, int GuideId, string Remark, int Pax, int HotelId, DateTime InfoDate, string DFlight, string Service, string code1, string code2, string code3, int A, int C, DateTime trgTime, string DTrgPortAlias, string DSrcPortAlias, DateTime DDate, int UpdateType)
        {
            // Builds the update request. Three DateTime values go through DateFormat: InfoDate,
            // trgTime and DDate. Every other value is converted with ToString and written into its
            // matching placeholder.
            var request = new RestRequest("Tour/UpdateMobileInfo?RecId={RecId}&GuideId={GuideId}&Remark={Remark}&Pax={Pax}&HotelId={HotelId}&InfoDate={InfoDate}&DFlight={DFlight}&Service={Service}&code1={code1}&code2={code2}&code3={code3}&A={A}&C={C}&trgTime={trgTime}&DTrgPortAlias={DTrgPortAlias}&DSrcPortAlias={DSrcPortAlias}&DDate={DDate}&UpdateType={UpdateType}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("GuideId", GuideId.ToString());
            // Remark, DFlight, Service, code1 to code3 and both port aliases are strings whose
            // ToString call throws NullReferenceException on null. Callers must pass empty strings
            // rather than null for unused fields.
            request.AddUrlSegment("Remark", Remark.ToString());
            request.AddUrlSegment("Pax", Pax.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("InfoDate", InfoDate.ToString(DateFormat));
            request.AddUrlSegment("DFlight", DFlight.ToString());
            request.AddUrlSegment("Service", Service.ToString());
            request.AddUrlSegment("code1", code1.ToString());
            request.AddUrlSegment("code2", code2.ToString());
            request.AddUrlSegment("code3", code3.ToString());
            // A and C are ints sent as decimal text: A = 2 and C = 1 put A=2&C=1 into the URL.
            request.AddUrlSegment("A", A.ToString());
            request.AddUrlSegment("C", C.ToString());
            request.AddUrlSegment("trgTime", trgTime.ToString(DateFormat));
            request.AddUrlSegment("DTrgPortAlias", DTrgPortAlias.ToString());
            request.AddUrlSegment("DSrcPortAlias", DSrcPortAlias.ToString());
            request.AddUrlSegment("DDate", DDate.ToString(DateFormat));
            // UpdateType is forwarded as a number; this client does not interpret it.
            request.AddUrlSegment("UpdateType", UpdateType.ToString());
            return request;
        }
        #endregion

        #region // Cagrı isaretinin adı : GetTourLimitReportForMobile 
        /// <summary>
        /// Reads the limit report for one tour between begin and end. It follows the same send,
        /// HandleError and deserialize sequence as GetMobileInfo, and the body is parsed as a JSON
        /// array of MLimitReport.
        /// </summary>
        public List<MLimitReport> GetTourLimitReportForMobile(int TourId, DateTime begin, DateTime end)
        {
            var request = GetTourLimitReportForMobileRequest(TourId, begin, end);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var o = JsonConvert.DeserializeObject<List<MLimitReport>>(response.Content);

            return o;
        }
        RestSharp.RestRequest GetTourLimitReportForMobileRequest(int TourId, DateTime begin, DateTime end)
        {
            // This route starts with lowercase tour/ while the other tour calls here use Tour/.
            // The template and segment mechanism is the same.
            var request = new RestRequest("tour/GetTourLimitReportForMobile?TourId={TourId}&begin={begin}&end={end}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourId", TourId.ToString());
            // begin and end use the shared DateFormat, so the text does not follow the current
            // thread culture and the dates reach the server in one shape on every machine.
            request.AddUrlSegment("begin", begin.ToString(DateFormat));
            request.AddUrlSegment("end", end.ToString(DateFormat));
            return request;
        }
        #endregion

        #region // Cagrı isaretinin adı : GetTourPacketForMobile 
        /// <summary>
        /// Returns the packets for one tour date, identified by TourDateId, as a list of TourPacket
        /// after the usual non-OK check.
        /// </summary>
        public List<TourPacket> GetTourPacketForMobile(int TourDateId)
        {
            var request = GetTourPacketForMobileRequest(TourDateId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var o = JsonConvert.DeserializeObject<List<TourPacket>>(response.Content);

            return o;
        }
        /// <summary>
        /// Single-placeholder GET: TourDateId 40 produces
        /// Tour/GetTourPacketForMobile?TourDateId=40.
        /// </summary>
        RestSharp.RestRequest GetTourPacketForMobileRequest(int TourDateId)
        {
            var request = new RestRequest("Tour/GetTourPacketForMobile?TourDateId={TourDateId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourDateId", TourDateId.ToString());
            return request;
        }
        #endregion

        #region // Cagrı isaretinin adı : GetTourchargeForMobile 
        /// <summary>
        /// Uses the same TourDateId lookup as GetTourPacketForMobile, but against the charge route.
        /// The reply is read as a list of returnMessage rather than a dedicated charge type.
        /// </summary>
        public List<returnMessage> GetTourchargeForMobile(int TourDateId)
        {
            var request = GetTourchargeForMobileRequest(TourDateId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var o = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);

            return o;
        }
        /// <summary>
        /// Builds the GET with TourDateId as its only query placeholder.
        /// </summary>
        RestSharp.RestRequest GetTourchargeForMobileRequest(int TourDateId)
        {
            var request = new RestRequest("Tour/GetTourchargeForMobile?TourDateId={TourDateId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourDateId", TourDateId.ToString());
            return request;
        }
        #endregion

        #region Call GetPacketByDetailId
        /// <summary>
        /// Sends an InvoiceCalc to the server and reads back a single number. The response body is
        /// parsed by JsonConvert as a bare JSON number: a body of 125.5 returns 125.5.
        /// </summary>
        public double GetPacketByDetailId(InvoiceCalc inv)
        {
            var request = GetPacketByDetailIdRequest(inv);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var o = JsonConvert.DeserializeObject<double>(response.Content);

            return o;
        }
        RestSharp.RestRequest GetPacketByDetailIdRequest(InvoiceCalc inv)
        {
            // Uses PUT with a body instead of URL segments. RequestFormat is switched to Json
            // before AddBody is called, so AddBody sees Json as the format and inv goes out as a
            // JSON body.
            var request = new RestRequest("Tour/GetPacketByDetailId", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(inv);
            return request;
        }
        #endregion

        #region Call Contract.UpdateContractWebStatus
        /// <summary>
        /// Asks the server to change a contract's web status. The verb is POST, but both values
        /// travel in the query string and no body is added.
        /// </summary>
        RestSharp.RestRequest UpdateContractWebStatusRequest(int contractId, bool isPublish)
        {
            var request = new RestRequest("Contract/UpdateContractWebStatus?contractId={contractId}&isPublish={isPublish}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            // bool.ToString yields True or False with a capital first letter, so isPublish true
            // puts isPublish=True into the URL.
            request.AddUrlSegment("isPublish", isPublish.ToString());


            return request;
        }
        /// <summary>
        /// Sends the status update and returns the server's returnMessage. Non-OK replies pass
        /// through HandleError first.
        /// </summary>
        public returnMessage UpdateContractWebStatus(int contractId, bool isPublish)
        {
            var request = UpdateContractWebStatusRequest(contractId, isPublish);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The body is read as one returnMessage.
            returnMessage ret = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return ret;
        }
        #endregion

        #region Call Contract.UpdatePackageWebStatusFromContract
        RestSharp.RestRequest UpdatePackageWebStatusFromContractRequest(int contractId, bool isPublish)
        {
            // Same pattern as UpdateContractWebStatusRequest, aimed at the
            // UpdatePackageWebStatusFromContract route, with contractId and isPublish both as
            // query placeholders.
            var request = new RestRequest("Contract/UpdatePackageWebStatusFromContract?contractId={contractId}&isPublish={isPublish}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("isPublish", isPublish.ToString());


            return request;
        }
        /// <summary>
        /// Sends the package status request; non-OK replies go to HandleError, then the body is
        /// read as a returnMessage.
        /// </summary>
        public returnMessage UpdatePackageWebStatusFromContract(int contractId, bool isPublish)
        {
            var request = UpdatePackageWebStatusFromContractRequest(contractId, isPublish);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage ret = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return ret;
        }
        #endregion

        #region Call Contract.UpdatePacketOperatorFromContract
        RestSharp.RestRequest UpdatePacketOperatorFromContractRequest(int contractId, int packetId)
        {
            // POST with both ids in the query string and no body. packetId is always written,
            // including the default of 0 that the public method supplies.
            var request = new RestRequest("Contract/UpdatePacketOperatorFromContract?contractId={contractId}&packetId={packetId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("packetId", packetId.ToString());


            return request;
        }
        /// <summary>
        /// packetId is optional and defaults to 0, so UpdatePacketOperatorFromContract(7) sends
        /// contractId=7&amp;packetId=0. What 0 means is left to the server.
        /// </summary>
        public returnMessage UpdatePacketOperatorFromContract(int contractId, int packetId = 0)
        {
            var request = UpdatePacketOperatorFromContractRequest(contractId, packetId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage ret = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return ret;
        }
        #endregion

        #region Golf

        #region GetGolfPackets
        RestSharp.RestRequest GetGolfPacketsRequest()
        {
            // The golf calls target the Reservation controller. This GET takes no parameters and
            // fetches the golf packet list.
            var request = new RestRequest("Reservation/GetGolfPackets", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            return request;
        }
        /// <summary>
        /// Reads the packet list as a JSON array after the non-OK check.
        /// </summary>
        public List<GolfPacket> GetGolfPackets()
        {
            var request = GetGolfPacketsRequest();

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<GolfPacket> item = JsonConvert.DeserializeObject<List<GolfPacket>>(response.Content);

            return item;
        }
        #endregion

        #region UpdateGolfPacket
        /// <summary>
        /// The parameter named request is the GolfPacket to save, while the local service is the
        /// HTTP request. AddBody puts the packet into the POST body as JSON.
        /// </summary>
        RestSharp.RestRequest UpdateGolfPacketRequest(GolfPacket request)
        {
            var service = new RestRequest("Reservation/UpdateGolfPacket", Method.POST, DataFormat.Xml);
            service.RequestFormat = DataFormat.Json;
            service.JsonSerializer = new JsonSerializer();
            service.AddBody(request);
            return service;
        }
        /// <summary>
        /// Posts the packet and returns the server's returnMessage. A non-OK status goes through
        /// HandleError first.
        /// </summary>
        public returnMessage UpdateGolfPacket(GolfPacket request)
        {
            var service = UpdateGolfPacketRequest(request);

            var response = Client.Execute(service);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage ret = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return ret;
        }
        #endregion

        #region GetGolfPacket
        RestSharp.RestRequest GetGolfPacketRequest(int recId)
        {
            // recId selects one golf packet: recId 9 builds Reservation/GetGolfPacket?recId=9.
            var request = new RestRequest("Reservation/GetGolfPacket?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Reads a single GolfPacket object, not a list, from the body.
        /// </summary>
        public GolfPacket GetGolfPacket(int recId)
        {
            var request = GetGolfPacketRequest(recId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            GolfPacket item = JsonConvert.DeserializeObject<GolfPacket>(response.Content);

            return item;
        }
        #endregion

        #region GetReservationByVoucher
        RestSharp.RestRequest GetReservationByVoucherRequest(string voucher, int operatorId)
        {
            // voucher is passed to AddUrlSegment as it is, without ToString, and operatorId is
            // passed as decimal text.
            var request = new RestRequest("Reservation/GetReservationByVoucher?voucher={voucher}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("voucher", voucher);
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Looks up one Reservation by voucher and operator and returns the deserialized object.
        /// </summary>
        public Reservation GetReservationByVoucher(string voucher, int operatorId)
        {
            var request = GetReservationByVoucherRequest(voucher, operatorId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            Reservation item = JsonConvert.DeserializeObject<Reservation>(response.Content);
            return item;
        }
        #endregion

        #region CheckBuySaleLockByVoucher
        RestSharp.RestRequest CheckBuySaleLockByVoucherRequest(string voucher, int operatorId)
        {
            // Uses the same voucher and operatorId placeholders as GetReservationByVoucherRequest,
            // aimed at the lock-check route.
            var request = new RestRequest("Reservation/CheckBuySaleLockByVoucher?voucher={voucher}&operatorId={operatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("voucher", voucher);
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// The body is expected to be a JSON true or false, which JsonConvert maps to the returned
        /// bool. What true means is decided by the server.
        /// </summary>
        public bool CheckBuySaleLockByVoucher(string voucher, int operatorId)
        {
            var request = CheckBuySaleLockByVoucherRequest(voucher, operatorId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            bool item = JsonConvert.DeserializeObject<bool>(response.Content);
            return item;
        }
        #endregion

        #region GetGolfProformaReport
        RestSharp.RestRequest GetGolfProformaReportRequest(int recId, int buySale)
        {
            // buySale is an int passed straight into the query; this client places no range on it.
            var request = new RestRequest("Reservation/GetGolfProformaReport?recId={recId}&buySale={buySale}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }
        /// <summary>
        /// Returns the proforma voucher rows for recId and buySale as a list, after the usual
        /// non-OK check.
        /// </summary>
        public List<GolfProformaVoucher> GetGolfProformaReport(int recId, int buySale)
        {
            var request = GetGolfProformaReportRequest(recId, buySale);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<GolfProformaVoucher> item = JsonConvert.DeserializeObject<List<GolfProformaVoucher>>(response.Content);
            return item;
        }
        #endregion

        #region GetReservationForGolf

        RestSharp.RestRequest GetReservationForGolfRequest(int recId)
        {
            // GET with recId as its only placeholder.
            var request = new RestRequest("Reservation/GetReservationForGolf?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Returns one GolfReservation for recId, deserialized from the body after the non-OK
        /// check.
        /// </summary>
        public GolfReservation GetReservationForGolf(int recId)
        {
            var request = GetReservationForGolfRequest(recId);

            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            GolfReservation item = JsonConvert.DeserializeObject<GolfReservation>(response.Content);
            return item;
        }
        #endregion

        #region GetGolfPacketInformation
        RestSharp.RestRequest GetGolfPacketInformationRequest(GolfPacketRequest request)
        {
            // Here the parameter request is the GolfPacketRequest body, and the local named
            // response is the outgoing RestRequest. POST carries the request object as JSON in the
            // body.
            var response = new RestRequest("Reservation/GetGolfPacketInformation", Method.POST, DataFormat.Xml);
            response.RequestFormat = DataFormat.Json;
            response.JsonSerializer = new JsonSerializer();
            response.AddBody(request);

            return response;
        }

        /// <summary>
        /// Sends the packet query and reads back one GolfPacketResponse object.
        /// </summary>
        public GolfPacketResponse GetGolfPacketInformation(GolfPacketRequest request)
        {
            var service = GetGolfPacketInformationRequest(request);

            var response = Client.Execute(service);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            GolfPacketResponse item = JsonConvert.DeserializeObject<GolfPacketResponse>(response.Content);
            return item;
        }
        #endregion

        #region GetGolfContract
        RestSharp.RestRequest GetGolfContractRequest(GolfContractRequest request)
        {
            // Posts a GolfContractRequest as the JSON body; the route has no placeholders.
            var service = new RestRequest("Reservation/GetGolfContract", Method.POST, DataFormat.Xml);
            service.RequestFormat = DataFormat.Json;
            service.JsonSerializer = new JsonSerializer();
            service.AddBody(request);

            return service;
        }

        /// <summary>
        /// Sends the contract query; non-OK replies go to HandleError, then the body is read as one
        /// GolfContractResponse.
        /// </summary>
        public GolfContractResponse GetGolfContract(GolfContractRequest request)
        {
            var service = GetGolfContractRequest(request);

            var response = Client.Execute(service);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            GolfContractResponse item = JsonConvert.DeserializeObject<GolfContractResponse>(response.Content);
            return item;
        }
        #endregion

        #region GetReservationGolfPacket
        RestSharp.RestRequest GetReservationGolfPacketRequest(GolfReservationPacketRequest request)
        {
            // Posts a GolfReservationPacketRequest as the JSON body.
            var service = new RestRequest("Reservation/GetReservationGolfPacket", Method.POST, DataFormat.Xml);
            service.RequestFormat = DataFormat.Json;
            service.JsonSerializer = new JsonSerializer();
            service.AddBody(request);
            return service;
        }

        /// <summary>
        /// The reply is a JSON array, so the result is a list of GolfReservationPacketResponse even
        /// though a single request object was sent.
        /// </summary>
        public List<GolfReservationPacketResponse> GetReservationGolfPacket(GolfReservationPacketRequest request)
        {
            var service = GetReservationGolfPacketRequest(request);

            var response = Client.Execute(service);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<GolfReservationPacketResponse> item = JsonConvert.DeserializeObject<List<GolfReservationPacketResponse>>(response.Content);
            return item;
        }
        #endregion

        #region GetReservationsForGolf
        RestSharp.RestRequest GetReservationsForGolfRequest(GolfReservationRequest request)
        {
            // Posts a GolfReservationRequest as the JSON body to the reservation-list route.
            var service = new RestRequest("Reservation/GetReservationsForGolf", Method.POST, DataFormat.Xml);
            service.RequestFormat = DataFormat.Json;
            service.JsonSerializer = new JsonSerializer();
            service.AddBody(request);
            return service;
        }

        /// <summary>
        /// Returns the matching reservations as a list of GolfReservationDetailInfo, parsed from a
        /// JSON array after the non-OK check.
        /// </summary>
        public List<GolfReservationDetailInfo> GetReservationsForGolf(GolfReservationRequest request)
        {
            var service = GetReservationsForGolfRequest(request);

            var response = Client.Execute(service);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<GolfReservationDetailInfo> item = JsonConvert.DeserializeObject<List<GolfReservationDetailInfo>>(response.Content);
            return item;
        }
        #endregion

        #region CalculateGolfReservation
        RestSharp.RestRequest CalculateGolfReservationRequest(int recId)
        {

            // POST with recId in the query string and no body, so everything the server receives
            // for this call is in the URL.
            var service = new RestRequest("Reservation/CalculateGolfReservation?recId={recId}", Method.POST, DataFormat.Xml);
            service.RequestFormat = DataFormat.Json;
            service.JsonSerializer = new JsonSerializer();
            service.AddUrlSegment("recId", recId.ToString());

            return service;
        }
        /// <summary>
        /// Asks the server to run the calculation for one reservation and returns its
        /// returnMessage. A non-OK status is passed to HandleError before deserialization.
        /// </summary>
        public returnMessage CalculateGolfReservation(int recId)
        {
            var service = CalculateGolfReservationRequest(recId);

            var response = Client.Execute(service);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage ret = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return ret;
        }
        #endregion

        #endregion

    }
}
