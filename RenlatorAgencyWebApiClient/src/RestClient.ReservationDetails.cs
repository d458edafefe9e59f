/*
 * Exposes the agency web API's reservation, contract, transfer and temporary-ticket endpoints as
 * synchronous methods on the shared Client. Most operations come in pairs. A private builder
 * creates a RestRequest with the route, the HTTP verb, JSON as the request format, and either
 * URL-segment values or a serialized body. A public method executes that request, usually passes
 * non-OK responses to HandleError, and turns the content into Data types with Json.NET. Scalar
 * identifiers go in query-string placeholders over GET, while filter objects and lists are sent as
 * JSON bodies over POST. Several methods assign Client.Timeout, and that value stays on the shared
 * client for later calls.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using System;
using System.Collections.Generic;
namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds a GET request for Contract/GetFirsCustomerName with one placeholder; a detailId
        /// of 42 gives the resource Contract/GetFirsCustomerName?detailId=42.
        /// </summary>
        private RestRequest GetFirsCustomerNameRestRequest(int detailId)
        {
            // The constructor is given DataFormat.Xml, but the next line sets the format to JSON;
            // every request in this class is created this way.
            var xxrequest = new RestRequest("Contract/GetFirsCustomerName?detailId={detailId}", Method.GET, DataFormat.Xml);
            // In RestSharp, AddBody serializes its argument according to the RequestFormat in
            // force when it is called. The format and serializer are therefore set before any body
            // is added.
            xxrequest.RequestFormat = DataFormat.Json;
            // Each request gets its own serializer instance instead of sharing one across calls.
            xxrequest.JsonSerializer = new JsonSerializer();
            // The segment name has to match the {detailId} token in the resource exactly.
            // RestSharp replaces the token even though it sits in the query-string part.
            xxrequest.AddUrlSegment("detailId", detailId.ToString());
            return xxrequest;
        }
        public Data.CustomerInfo GetFirsCustomerName(int detailId)
        {
            var request = GetFirsCustomerNameRestRequest(detailId);
            // Execute is synchronous and uses the Client's current Timeout, which may still hold a
            // value set by an earlier method in this class.
            var response = Client.Execute(request);
            // Any status other than 200, including other 2xx codes, goes to HandleError. If
            // HandleError returns, execution carries on and the body is still deserialized.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Json.NET returns null for empty content or a JSON null literal, so callers can
            // receive a null CustomerInfo.
            var answer = JsonConvert.DeserializeObject<Data.CustomerInfo>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request for Contract/GetHandingFee with operatorId in the query string.
        /// </summary>
        private RestRequest GetHandingFeeRestRequest(int operatorId)
        {
            var xxrequest = new RestRequest("Contract/GetHandingFee?operatorId={operatorId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("operatorId", operatorId.ToString());
            return xxrequest;
        }
        /// <summary>
        /// قراردادهای مربوط به پکیج و بابت هزینه های اضافه
        /// </summary>
        public List<HandingFee> GetHandingFee(int operatorId)
        {
            var request = GetHandingFeeRestRequest(operatorId);
            // Runs the request built above and checks its status before parsing.
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The body is expected to be a JSON array. An empty body gives null, not an empty
            // list.
            var answer = JsonConvert.DeserializeObject<List<Data.HandingFee>>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request with four placeholders. For example, hotelId 5, buySale 1, all true
        /// and marketId 0 produce
        /// Contract/GetHotelContract?hotelId=5&amp;buySale=1&amp;all=True&amp;marketId=0.
        /// </summary>
        private RestRequest GetHotelContractRestRequest(int hotelId, short buySale, bool all, int marketId)
        {
            var xxrequest = new RestRequest("Contract/GetHotelContract?hotelId={hotelId}&buySale={buySale}&all={all}&marketId={marketId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("hotelId", hotelId.ToString());
            xxrequest.AddUrlSegment("buySale", buySale.ToString());
            // bool.ToString yields "True" or "False" with a capital letter, and that text is what
            // the server receives for the all flag.
            xxrequest.AddUrlSegment("all", all.ToString());
            // marketId is always written into the query, so the default 0 is sent explicitly and
            // never left out.
            xxrequest.AddUrlSegment("marketId", marketId.ToString());
            return xxrequest;
        }
        /// <summary>
        ///  قراردادها
        /// </summary>
        public List<ContractRemarkId> GetHotelContract(int hotelId, short buySale, bool all, int marketId = 0)
        {
            // If the caller omits marketId, the optional parameter supplies 0, and that 0 goes to
            // the builder like any other value.
            var request = GetHotelContractRestRequest(hotelId, buySale, all, marketId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The response is mapped to a list of ContractRemarkId objects.
            var answer = JsonConvert.DeserializeObject<List<Data.ContractRemarkId>>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request for Contract/GetLastStopNumberByOperator, keyed by operatorId.
        /// </summary>
        private RestRequest GetLastStopNumberByOperatorRestRequest(int operatorId)
        {
            var xxrequest = new RestRequest("Contract/GetLastStopNumberByOperator?operatorId={operatorId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("operatorId", operatorId.ToString());
            return xxrequest;
        }
        /// <summary>
        ///  آخریم کد توقف اپراتور
        /// </summary>
        public string GetLastStopNumberByOperator(int operatorId)
        {
            var request = GetLastStopNumberByOperatorRestRequest(operatorId);
            var response = Client.Execute(request);
            // Json.NET is asked for a string. A quoted JSON string such as "\"S-17\"" comes back
            // as S-17, while bare text that is not valid JSON throws a JsonReaderException.
            var answer = JsonConvert.DeserializeObject<string>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request for Contract/GetOnlyInfoDetail, keyed by recId.
        /// </summary>
        private RestRequest GetOnlyInfoDetailRestRequest(int recId)
        {
            var xxrequest = new RestRequest("Contract/GetOnlyInfoDetail?recId={recId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("recId", recId.ToString());
            return xxrequest;
        }
        /// <summary>
        /// لیست اطلاعات مسافران
        /// </summary>
        public List<Data.CustomerInfo> GetOnlyInfoDetail(int recId)
        {
            var request = GetOnlyInfoDetailRestRequest(recId);
            // Runs the request built above and checks its status before parsing.
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Deserializes a list of CustomerInfo, the same type that GetFirsCustomerName returns
            // as a single object.
            var answer = JsonConvert.DeserializeObject<List<Data.CustomerInfo>>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request for Contract/GetOnlyTransfer (singular), keyed by recId.
        /// </summary>
        private RestRequest GetOnlyTransferRestRequestContractService(int recId)
        {
            var xxrequest = new RestRequest("Contract/GetOnlyTransfer?recId={recId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("recId", recId.ToString());
            return xxrequest;
        }
        /// <summary>
        ///  سرویس ترانسفر
        /// </summary>
        public OnlyTransferInfo GetOnlyTransferContractService(int recId)
        {
            var request = GetOnlyTransferRestRequestContractService(recId);
            // Runs the request built above and checks its status before parsing.
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Expects one JSON object, not the array returned by the GetOnlyTransfers overloads.
            var answer = JsonConvert.DeserializeObject<Data.OnlyTransferInfo>(response.Content);
            return answer;
        }

        /// <summary>
        /// Packs the eight filter arguments into a GetOnlyTransfersRequest and POSTs it to
        /// Contract/GetOnlyTransfers. Only the eight-argument GetOnlyTransfers overload calls this
        /// builder.
        /// </summary>
        private RestRequest GetOnlyTransfersRestRequest(FilterDateInfo checkin, FilterDateInfo checkOut, FilterDateInfo record, FilterDateInfo update, List<int> operatorIdList, string voucherNo, string firsName, string lastName)
        {
            var xxrequest = new RestRequest("Contract/GetOnlyTransfers", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            // The object initializer assigns by property name. The parameter list puts voucherNo
            // before firsName and lastName while the initializer lists them after, and this
            // difference in order has no effect.
            var body = new GetOnlyTransfersRequest { checkin = checkin, checkOut = checkOut, record = record, update = update, operatorIdList = operatorIdList, firsName = firsName, lastName = lastName, voucherNo = voucherNo };
            // The whole filter object becomes the JSON body. Null date filters or a null
            // operatorIdList are serialized as they are.
            xxrequest.AddBody(body);
            return xxrequest;
        }

        /// <summary>
        /// ثبت موقت بلیط هواپیما
        /// </summary>
        public WebMessage SaveTempTicket(TempTicket ticket)
        {
            // Unlike most methods here, the request is built inline, and the caller's TempTicket
            // is posted as the body of tour/SaveTempTicket.
            var request = new RestRequest("tour/SaveTempTicket", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ticket);
            // 600000 milliseconds is ten minutes. Because this sets a property on the shared
            // Client, later calls that do not set their own timeout keep using it.
            Client.Timeout = 600000;
            // Runs the POST and checks its status before parsing.
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The server's reply is read as a WebMessage, not as the saved ticket.
            var answer = JsonConvert.DeserializeObject<WebMessage>(response.Content);
            return answer;
        }

        /// <summary>
        /// لیست بلیط های ثبت موقت شده هواپیما
        /// </summary>
        public List<TempTicket> GetTempTickets(TempTicketRequest request)
        {
            // The parameter is already called request, so the RestRequest is held in xxrequest.
            // The caller's TempTicketRequest is posted as the filter.
            var xxrequest = new RestRequest("tour/GetTempTickets", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddBody(request);
            // Sets the same ten-minute timeout as SaveTempTicket on the shared client.
            Client.Timeout = 600000;
            var response = Client.Execute(xxrequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Returns the matching tickets as TempTicket objects, the same type that
            // SaveTempTicket posts.
            var answer = JsonConvert.DeserializeObject<List<TempTicket>>(response.Content);
            return answer;
        }

        /// <summary>
        /// سرویس ترانسفر
        /// </summary>
        public List<OnlyTransferInfo> GetOnlyTransfers(GetOnlyTransfersRequest filter)
        {
            // This overload posts a GetOnlyTransfersRequest built by the caller as it is, without
            // using the private builder.
            var xxrequest = new RestRequest("Contract/GetOnlyTransfers", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddBody(filter);
            // 900000 milliseconds is fifteen minutes, the longest timeout in this class. The
            // eight-argument overload sets 600000 for the same route, so the timeout depends on
            // which overload is called.
            Client.Timeout = 900000;
            var response = Client.Execute(xxrequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Both overloads deserialize the same list of OnlyTransferInfo from the same route.
            var answer = JsonConvert.DeserializeObject<List<Data.OnlyTransferInfo>>(response.Content);
            return answer;
        }

        /// <summary>
        /// سرویس ترانسفر
        /// </summary>
        public List<OnlyTransferInfo> GetOnlyTransfers(FilterDateInfo checkin, FilterDateInfo checkOut, FilterDateInfo record, FilterDateInfo update, List<int> operatorIdList, string voucherNo, string firsName, string lastName)
        {
            // The builder creates the body from the separate arguments. The timeout is then set on
            // the shared client before the request is executed.
            var request = GetOnlyTransfersRestRequest(checkin, checkOut, record, update, operatorIdList, voucherNo, firsName, lastName);
            // Ten minutes here, compared with fifteen in the overload that takes a filter object.
            Client.Timeout = 600000;
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var answer = JsonConvert.DeserializeObject<List<Data.OnlyTransferInfo>>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request for Contract/GetPacketRoundType, keyed by packetId.
        /// </summary>
        private RestRequest GetPacketRoundTypeRestRequest(int packetId)
        {
            var xxrequest = new RestRequest("Contract/GetPacketRoundType?packetId={packetId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("packetId", packetId.ToString());
            return xxrequest;
        }
        /// <summary>
        /// اگر پک به درستی در سیستم سامو تعریف شده باشد این تابع نوع پک را باز می گرداند در غیر این صورت صفر باز ی گرداند
        /// </summary>
        public byte GetPacketRoundType(int packetId)
        {
            var request = GetPacketRoundTypeRestRequest(packetId);
            // Runs the request built above. The status code is not examined before the body is
            // converted.
            var response = Client.Execute(request);
            // The body is parsed as decimal text with Convert.ToByte, not with Json.NET. "3" gives
            // 3, null content gives 0, a quoted JSON string or other non-numeric text throws
            // FormatException, and a value above 255 throws OverflowException.
            return Convert.ToByte(response.Content);
        }
        /// <summary>
        /// Despite the method name, this builds a GET request for Reservation/GetReservationInfo,
        /// keyed by recId.
        /// </summary>
        private RestRequest GetReservationRestRequestContract(int recId)
        {
            var xxrequest = new RestRequest("Reservation/GetReservationInfo?recId={recId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("recId", recId.ToString());
            return xxrequest;
        }
        public ReservationInfo GetReservationContract(int recId)
        {
            var request = GetReservationRestRequestContract(recId);
            // Runs the request built above and checks its status before parsing.
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Expects a single ReservationInfo object. An empty body yields null.
            var answer = JsonConvert.DeserializeObject<Data.ReservationInfo>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request for Reservation/GetReservationCustomer, keyed by reservationId.
        /// </summary>
        private RestRequest GetReservationCustomerRestRequest(int reservationId)
        {
            var xxrequest = new RestRequest("Reservation/GetReservationCustomer?reservationId={reservationId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("reservationId", reservationId.ToString());
            return xxrequest;
        }
        public List<CustomerInfo> GetReservationCustomer(int reservationId)
        {
            var request = GetReservationCustomerRestRequest(reservationId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Returns the reservation's customers as a list of CustomerInfo.
            var answer = JsonConvert.DeserializeObject<List<Data.CustomerInfo>>(response.Content);
            return answer;
        }
        /// <summary>
        /// اطلاعات جزیات رزرو
        /// </summary>
        private RestRequest GetReservationDetailToFixRestRequest(GetReservationDetailRequest request)
        {
            // A POST to Reservation/GetReservationDetailToFix, with the whole
            // GetReservationDetailRequest serialized as the JSON body.
            var xxrequest = new RestRequest("Reservation/GetReservationDetailToFix", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddBody(request);
            return xxrequest;
        }
        public List<ReservationDetailInfo> GetReservationDetailToFix(GetReservationDetailRequest request)
        {
            // The parameter is already called request, so the built RestRequest is held in
            // xxrequest.
            var xxrequest = GetReservationDetailToFixRestRequest(request);
            var response = Client.Execute(xxrequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The response is a list of ReservationDetailInfo.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        /// <summary> جزییات رزرو بین دو تاریخ مشخص بدون چک کردن قرارداد و با اصلاحیه سامو
        /// اطلاعات جزیات رزرو
        /// </summary>
        private RestRequest GetProductReservationsRestRequest(GetReservationDetailRequest request)
        {
            // This uses the same GetReservationDetailRequest body type as the ToFix and
            // GetReservationDetailInfo routes; only the route differs, so the server decides how
            // the filter is applied.
            var xxrequest = new RestRequest("Reservation/GetProductReservations", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddBody(request);
            return xxrequest;
        }
        public List<ReservationDetailInfo> GetProductReservations(GetReservationDetailRequest request)
        {
            var xxrequest = GetProductReservationsRestRequest(request);
            // Runs the request built above and checks its status before parsing.
            var response = Client.Execute(xxrequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The result type matches the other detail queries, so callers can treat the lists the
            // same way.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        /// <summary>
        /// اطلاعات جزئیات رزرو از روی اتاق های آزاد
        /// </summary>
        private RestRequest GetReservationDetailbyFreeRoomRequest(FreeRoomReservationRequest request)
        {
            // Posts a FreeRoomReservationRequest to Reservation/GetReservationDetailbyFreeRoom.
            var xxrequest = new RestRequest("Reservation/GetReservationDetailbyFreeRoom", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddBody(request);
            return xxrequest;
        }
        public List<ReservationDetailInfo> GetReservationDetailbyFreeRoom(FreeRoomReservationRequest request)
        {
            var xxrequest = GetReservationDetailbyFreeRoomRequest(request);
            var response = Client.Execute(xxrequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Produces the same result type as the other detail queries.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        /// <summary>
        /// اطلاعات جزیات رزرو
        /// </summary>
        private RestRequest GetReservationDetailRestRequest(GetReservationDetailRequest request)
        {
            // The route is Reservation/GetReservationDetailInfo, although the builder and public
            // method drop the Info suffix.
            var xxrequest = new RestRequest("Reservation/GetReservationDetailInfo", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddBody(request);
            return xxrequest;
        }
        public List<ReservationDetailInfo> GetReservationDetail(GetReservationDetailRequest request)
        {
            var xxrequest = GetReservationDetailRestRequest(request);
            // Runs the request built above and checks its status before parsing.
            var response = Client.Execute(xxrequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        private RestRequest GetReservationDetailAdultAgeRestRequest(int detailId, DateTime checkinDate)
        {
            // Two placeholders: the integer detailId, and the check-in date rendered as text.
            var xxrequest = new RestRequest("Contract/GetReservationDetailAdultAge?detailId={detailId}&checkinDate={checkinDate}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("detailId", detailId.ToString());
            // The date is formatted with the class's DateFormat member, so the query carries a
            // fixed layout rather than the culture-dependent DateTime.ToString default.
            xxrequest.AddUrlSegment("checkinDate", checkinDate.ToString(DateFormat));
            return xxrequest;
        }
        /// <summary>
        /// لیست سن های بزرگسالان
        /// </summary>
        public List<short> GetReservationDetailAdultAge(int detailId, DateTime checkinDate)
        {
            var request = GetReservationDetailAdultAgeRestRequest(detailId, checkinDate);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // List<Int16> is the same type as the declared List<short> return type, so the result
            // needs no conversion.
            var answer = JsonConvert.DeserializeObject<List<Int16>>(response.Content);
            return answer;
        }
        /// <summary>
        /// Builds a GET request for Reservation/GetReservationDetailById, keyed by recId.
        /// </summary>
        private RestRequest GetReservationDetailByIdRestRequest(int recId)
        {
            var xxrequest = new RestRequest("Reservation/GetReservationDetailById?recId={recId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("recId", recId.ToString());
            return xxrequest;
        }
        /// <summary>
        /// اطلاعات جزئیات رزرو
        /// </summary>
        public List<ReservationDetailInfo> GetReservationDetailById(int recId)
        {
            var request = GetReservationDetailByIdRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // A single id still returns a list, which can be empty or null depending on the body.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        private RestRequest GetReservationDetailbyContractRestRequest(int contractId, int buySale)
        {
            // contractId and buySale are both ints here, whereas GetHotelContract takes buySale as
            // a short. Both are written into the query as decimal text.
            var xxrequest = new RestRequest("Contract/GetReservationDetailbyContract?contractId={contractId}&buySale={buySale}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("contractId", contractId.ToString());
            xxrequest.AddUrlSegment("buySale", buySale.ToString());
            return xxrequest;
        }
        /// <summary>
        /// اطلاعات جزئیات رزرو
        /// </summary>
        public List<ReservationDetailInfo> GetReservationDetailbyContract(int contractId, int buySale)
        {
            var request = GetReservationDetailbyContractRestRequest(contractId, buySale);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The response is a list of ReservationDetailInfo.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        private RestRequest GetReservationDetailbyPacketRestRequest(List<int> packets)
        {
            // The packet ids travel in the POST body, not the query, so the number of ids is not
            // limited by URL length.
            var xxrequest = new RestRequest("Contract/GetReservationDetailbyPacket", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            // The list itself is the body and is serialized as a bare JSON array; for example, ids
            // 10 and 11 are sent as [10,11].
            xxrequest.AddBody(packets);
            return xxrequest;
        }
        /// <summary>
        /// جزییات رزرو بر اساس پک
        /// </summary>
        public List<ReservationDetailInfo> GetReservationDetailbyPacket(List<int> packets)
        {
            var request = GetReservationDetailbyPacketRestRequest(packets);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Every packet's details come back in one flat list of ReservationDetailInfo.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        private RestRequest GetReservationDetailByResIdRestRequest(int reservationId)
        {
            // Builds a GET request for Reservation/GetReservationDetailByResId, keyed by the
            // reservation id. GetReservationDetailById uses the recId key instead.
            var xxrequest = new RestRequest("Reservation/GetReservationDetailByResId?reservationId={reservationId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("reservationId", reservationId.ToString());
            return xxrequest;
        }
        public List<ReservationDetailInfo> GetReservationDetailByResId(int reservationId)
        {
            var request = GetReservationDetailByResIdRestRequest(reservationId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The response is a list of ReservationDetailInfo.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        private RestRequest GetReservationDetailCustomersRestRequest(int reservationDetailId)
        {
            // Builds a GET request for Contract/GetReservationDetailCustomers, keyed by
            // reservationDetailId.
            var xxrequest = new RestRequest("Contract/GetReservationDetailCustomers?reservationDetailId={reservationDetailId}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());
            return xxrequest;
        }
        /// <summary>
        /// لیست مشخصات مسافرین یک رزرو
        /// </summary>
        public List<ReservationDetailCustomer> GetReservationDetailCustomers(int reservationDetailId)
        {
            var request = GetReservationDetailCustomersRestRequest(reservationDetailId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Returns ReservationDetailCustomer rows, not the CustomerInfo type used by
            // GetReservationCustomer.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailCustomer>>(response.Content);
            return answer;
        }
        private RestRequest GetReservationHotelConfirmListRestRequest(DateTime beginDate, DateTime endDate, int confirme)
        {
            // Three placeholders. Both dates go through DateFormat and confirme is sent as its
            // integer text.
            var xxrequest = new RestRequest("Contract/GetReservationHotelConfirmList?beginDate={beginDate}&endDate={endDate}&confirme={confirme}", Method.GET, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            xxrequest.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            xxrequest.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            // confirme is passed through unchecked, so the client does not restrict its range.
            xxrequest.AddUrlSegment("confirme", confirme.ToString());
            return xxrequest;
        }
        /// <summary>
        /// اطلاعات جزئیات رزرو مصوب
        /// </summary>
        public List<ReservationDetailInfo> GetReservationHotelConfirmList(DateTime beginDate, DateTime endDate, int confirme)
        {
            var request = GetReservationHotelConfirmListRestRequest(beginDate, endDate, confirme);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The response is a list of ReservationDetailInfo.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationDetailInfo>>(response.Content);
            return answer;
        }
        /// <summary>
        /// Packs thirteen arguments into a GetReservationsRequest and POSTs it to
        /// Reservation/GetReservations. The names recorDateEnd, drectHotel and ballons are used as
        /// they stand on the request type.
        /// </summary>
        private RestRequest GetReservationsRestRequest(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, string voucherNo, string reservationType, bool withoutDetail, List<int> operators, int operatorGroupId, bool drectHotel, List<int> ballons)
        {
            var xxrequest = new RestRequest("Reservation/GetReservations", Method.POST, DataFormat.Xml);
            xxrequest.RequestFormat = DataFormat.Json;
            xxrequest.JsonSerializer = new JsonSerializer();
            // Every field is assigned by name, so a DateTime that reaches the wrong parameter
            // lands in the matching wrong property without any error.
            var body = new GetReservationsRequest { checkinDateBegin = checkinDateBegin, checkinDateEnd = checkinDateEnd, checkOutDateBegin = checkOutDateBegin, checkOutDateEnd = checkOutDateEnd, recordDateBegin = recordDateBegin, recorDateEnd = recorDateEnd, voucherNo = voucherNo, reservationType = reservationType, withoutDetail = withoutDetail, operators = operators, operatorGroupId = operatorGroupId, drectHotel = drectHotel, ballons = ballons };
            xxrequest.AddBody(body);
            return xxrequest;
        }
        /// <summary>
        /// اطلاعات رزرو بین دو تاریخ مشخص
        /// </summary>
        public List<ReservationInfo> GetReservations(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, string voucherNo, string reservationType, bool withoutDetail, List<int> operators, int operatorGroupId, bool drectHotel, List<int> ballons)
        {
            // The six DateTime parameters sit next to each other and share a type. Swapping two of
            // them at a call site still compiles but changes which range the server filters on.
            var request = GetReservationsRestRequest(checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, recordDateBegin, recorDateEnd, voucherNo, reservationType, withoutDetail, operators, operatorGroupId, drectHotel, ballons);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // The result is ReservationInfo, not ReservationDetailInfo. The withoutDetail flag is
            // passed to the server, and the client does not change the result based on it.
            var answer = JsonConvert.DeserializeObject<List<Data.ReservationInfo>>(response.Content);
            return answer;
        }
    }
}
