/*
 * Wraps remote service endpoints for logs, invoice numbering, packet orders, reservations, pricing
 * and hotel search as typed methods on the shared Client. Most endpoints come as a pair. A private
 * builder sets the resource path, HTTP method, JSON format, serializer, body and URL segments. A
 * public method executes that request synchronously, passes any non-OK status to HandleError and
 * deserializes the content with JsonConvert. A few methods read the content as a bare number or
 * ignore it, and three return tasks. GetHotelRoomPrice calls SaveActionLog before and after its
 * own request to keep one log record of the call, and the hotel price searches set the shared
 * Client's timeout to ten minutes before executing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using RestSharp;
using Renlator.Agency.WebApiClient.Classes;
using RestSharp.Serializers;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient 
    {
        #region [Service1]

		/// <summary>
		/// Returns the log entries for one user code between the two dates. The request itself
		/// comes from LogListByUserRestRequest and is executed synchronously on the shared Client.
		/// </summary>
		public List<AgencyLog> LogListByUser(string UserCode, DateTime BegindDate, DateTime EndDate)
        {
            var request = LogListByUserRestRequest(UserCode, BegindDate, EndDate);
            var response = Client.Execute(request);
            // Any status other than 200 OK, including other success codes such as 201 or 204, is
            // passed to HandleError before the content is read.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // An empty body deserializes to null, not to an empty list.
            var returnResult = JsonConvert.DeserializeObject<List<AgencyLog>>(response.Content);
            return returnResult; 
       }

        #region [NumberingCollectInvoice] 
        /// <summary>
        /// Builds a POST whose JSON body is the invoice list and whose query string carries the
        /// start number and the delete flag. AddUrlSegment fills the {StartNo} and {isdelete}
        /// placeholders in the resource by name, so each segment name must match its placeholder
        /// exactly.
        /// </summary>
        RestRequest NumberingCollectInvoiceRestRequest(List<InvoiceSortObject> oCollectList, int StartNo, bool isdelete)
        {
            var request = new RestRequest("Service1/NumberingCollectInvoice?StartNo={StartNo}&isdelete={isdelete}", Method.POST);
            // The format and serializer are set before AddBody, which uses them to encode the
            // body.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCollectList);
			request.AddUrlSegment("StartNo", StartNo.ToString());
			// bool.ToString yields True or False, so a true flag is sent as isdelete=True.
			request.AddUrlSegment("isdelete", isdelete.ToString());
            return request;
        }
        /// <summary>
        /// Kasa ödemelerinin kontenjana göre sıralı faturaların belirli bir başlangıç fatura numarasına göre sıralar.  
        /// </summary> 
        /// <param name="oCollectList">Sıralanacak olan faturaların ve faturalara borçları ödenen kasa ödemelerinin miktarları</param>
		/// <param name="StartNo">Sıralama operasyonunun başlamasını istenen numara</param>
        /// <param name="isdelete">Sil = true, Ekle = false</param>
        public returnMessage NumberingCollectInvoice(List<InvoiceSortObject> oCollectList, int StartNo, bool isdelete)
        {
            // The delete flag travels only in the query string, and the same list is sent whether
            // it is true or false.
            var request = NumberingCollectInvoiceRestRequest(oCollectList, StartNo, isdelete);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnResult; 
        }
        #endregion

        #region [PacketOrdersAdd]
        /// <summary>
        /// Builds a GET that carries all five values in the query string and sends no body. The
        /// Int16 values print as plain decimals, so buySale 1 and orderNumber 3 become buySale=1
        /// and orderNumber=3.
        /// </summary>
        RestRequest PacketOrdersAddRestRequest(int hotelId, Int16 buySale, int recId, int extra, Int16 orderNumber)
        {
            var request = new RestRequest("Contract/PacketOrdersAdd?hotelId={hotelId}&buySale={buySale}&recId={recId}&extra={extra}&orderNumber={orderNumber}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("hotelId", hotelId.ToString());
			request.AddUrlSegment("buySale", buySale.ToString());
			request.AddUrlSegment("recId", recId.ToString());
			request.AddUrlSegment("extra", extra.ToString());
			request.AddUrlSegment("orderNumber", orderNumber.ToString());
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the packet order call. As elsewhere, only 200 OK
        /// skips HandleError.
        /// </summary>
        public returnMessage PacketOrdersAdd(int hotelId, Int16 buySale, int recId, int extra, Int16 orderNumber)
        {
            var request = PacketOrdersAddRestRequest(hotelId, buySale, recId, extra, orderNumber);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnResult;
        }
        #endregion


        #region [refreshUser]
        RestRequest refreshUserRestRequest()
        {
            // A GET with no query values and no body.
            var request = new RestRequest("Service1/refreshUser", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        public void refreshUser()
        {
            var request = refreshUserRestRequest();
            // The response is neither checked nor read, so refreshUser returns the same way
            // whether the server succeeds or fails. Callers get no result and no error from it.
            var response = Client.Execute(request);
        }
        #endregion


        #endregion

        #region [Reservation]
        #region [GetReservationChangeDetail]
        /// <summary>
        /// Builds a GET for the change detail of one source id. sourceId must not be null, because
        /// its ToString call would throw.
        /// </summary>
        RestRequest GetReservationChangeDetailRequest(string sourceId)
        {
            var request = new RestRequest("Reservation/GetReservationChangeDetail?sourceId={sourceId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("sourceId", sourceId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the change detail for the source id, or null when the body is empty.
        /// </summary>
        public ReservationChangedDetail GetReservationChangeDetail(string sourceId)
        {
            var request = GetReservationChangeDetailRequest(sourceId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<ReservationChangedDetail>(response.Content);
            return returnResult;
        }
        #endregion
        #region [GetReservationChangeDetailVoucher]
        /// <summary>
        /// Has the same shape as GetReservationChangeDetailRequest but targets the voucher
        /// endpoint. sourceId again must not be null.
        /// </summary>
        RestRequest GetReservationChangeDetailVoucherRequest(string sourceId)
        {
            var request = new RestRequest("Reservation/GetReservationChangeDetailVoucher?sourceId={sourceId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("sourceId", sourceId.ToString());
            return request;
        }
        /// <summary>
        /// Deserializes into the same ReservationChangedDetail type as GetReservationChangeDetail,
        /// so both endpoints are read with one shape.
        /// </summary>
        public ReservationChangedDetail GetReservationChangeDetailVoucher(string sourceId)
        {
            var request = GetReservationChangeDetailVoucherRequest(sourceId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<ReservationChangedDetail>(response.Content);
            return returnResult;
        }
        #endregion

        #region [ReleaseAny]
        /// <summary>
        /// Both dates are formatted with the shared DateFormat before they go into the query
        /// string. The two ids print as plain decimals.
        /// </summary>
        RestRequest ReleaseAnyRestRequest(DateTime beginDate, DateTime saleDate, int hotelRoomTypeId, int contractId)
        {
            var request = new RestRequest("Reservation/ReleaseAny?beginDate={beginDate}&saleDate={saleDate}&hotelRoomTypeId={hotelRoomTypeId}&contractId={contractId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
			request.AddUrlSegment("saleDate", saleDate.ToString(DateFormat));
			request.AddUrlSegment("hotelRoomTypeId", hotelRoomTypeId.ToString());
			request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Reads the body as a bare integer with Convert.ToInt32 and checks no status code. A body
        /// of 5 gives 5 and a null body gives 0. An empty, quoted or non-numeric body, such as an
        /// error message, throws FormatException.
        /// </summary>
        public int ReleaseAny(DateTime beginDate, DateTime saleDate, int hotelRoomTypeId, int contractId)
        {
            var request = ReleaseAnyRestRequest(beginDate, saleDate, hotelRoomTypeId, contractId);
            var response = Client.Execute(request);
            return Convert.ToInt32(response.Content);
        }
        #endregion
        #region [SaveActionLog]

        /// <summary>
        /// Builds a PUT whose JSON body is the log item. Unlike the other builders this one is
        /// public, so the log request can be built without sending it.
        /// </summary>
        public RestRequest SaveActionLogRequest(ActionLogItem request)
        {
            var requestBase = new RestRequest("Reservation/SaveActionLog", Method.PUT);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();

            requestBase.AddBody(request);
            return requestBase;
        }
        /// <summary>
        /// B2B aktivitelerini loglayan fonksiyondur. 
        /// </summary>
        /// <param name="request"> RecId = 0, ActionType = 1 or 4; RecId = 0, ActionType =2 and ActionStatus = 1; RecId &lt;&gt; 0, ActionType =2 and ActionStatus &lt;&gt; 1, RecordSource = 5</param>
        public returnMessage SaveActionLog(ActionLogItem request)
        {
            // GetHotelRoomPrice calls this twice for one log record: first with State.New, then
            // with State.Modified and the RecId returned by the first call.
            var requestBase = SaveActionLogRequest(request);
            var response = Client.Execute(requestBase);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnResult;

        }
        #endregion
        #region [UpdateReservationPriceByDailyDetail]
        /// <summary>
        /// Builds a PUT with the reservation detail as its JSON body and no query values.
        /// </summary>
        RestRequest UpdateReservationPriceByDailyDetailRestRequest(ReservationDetailInfo request)
        {
            var requestBase = new RestRequest("Reservation/UpdateReservationPriceByDailyDetail", Method.PUT);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();

            requestBase.AddBody(request);

            return requestBase;
        }
        /// <summary>
        /// Rezervasyon Fiyatı Günlük Hesap Detayları adlı bilgileri günceller. 
        /// </summary>
        /// <param name="request"> ReservationDetailInfo turundan request object</param>
        /// <returns>RecId, Message ve ErrorType object dönderiyor. Kayıt Numarası / İşlem Mesajı / Durum döndürür</returns>
        public returnMessage UpdateReservationPriceByDailyDetail(ReservationDetailInfo request)
        {
            var requestBase = UpdateReservationPriceByDailyDetailRestRequest(request);
            var response = Client.Execute(requestBase);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnResult;

        }
        #endregion

        #region [CalculateTransferVehiclePrice]
        /// <summary>
        /// Builds a POST with the transfer price request as its JSON body.
        /// </summary>
        RestRequest CalculateTransferVehiclePriceRequest(TransferPriceForVehicleRequest request)
        {
            var requestBase = new RestRequest("Reservation/CalculateTransferVehiclePrice", Method.POST);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();
            requestBase.AddBody(request);
            return requestBase;
        }
        /// <summary>
        /// Transfer ve araç fiyatlarını döndüren fonsiyondur.
        /// </summary>
        /// <param name="request"> TransferPriceForVehicleRequest turundan request object</param>
        /// <returns>Fiyat / Grup Fiyatı / Bekleme Ücreti / Para Birimi döndürür</returns>
        public InvoiceCalcRow CalculateTransferVehiclePrice(TransferPriceForVehicleRequest request)
        {
            // The result is an InvoiceCalcRow, the same type the reservation price calls return.
            var requestBase = CalculateTransferVehiclePriceRequest(request);
            var response = Client.Execute(requestBase);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<InvoiceCalcRow>(response.Content);
            return returnResult;
        }
        #endregion

        #region [UpdateStopSaleRoom]
        /// <summary>
        /// Builds a POST with the stop-sale request as its JSON body.
        /// </summary>
        RestRequest UpdateStopSaleRoomRestRequest(ReservationStopSaleRequest request)
        {
            var requestBase = new RestRequest("Reservation/UpdateStopSaleRoom", Method.POST);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();
            requestBase.AddBody(request);
            return requestBase;
        }
        /// <summary>
        /// Oda bloke fonksiyonudur 
        /// </summary>
        /// <param name="request"> ReservationStopSaleRequest turundan request object</param>
        /// <returns>RecId, Message ve ErrorType object dönderiyor. Kayıt Numarası / İşlem Mesajı / Durum döndürür</returns>
        public returnMessage UpdateStopSaleRoom(ReservationStopSaleRequest request)
        {
            var requestBase = UpdateStopSaleRoomRestRequest(request);
            var response = Client.Execute(requestBase);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnResult;

        }
        #endregion

        #region [ReservationPrices]
        /// <summary>
        /// Builds a PUT that sends the invoice row as JSON and puts the calculation type and the
        /// change flag in the query string. For a defined value, the enum's ToString gives the
        /// member name, so the server receives the name rather than the number. An undefined value
        /// prints as its number.
        /// </summary>
        RestRequest ReservationPricesRestRequest(InvoiceCalcRow oItem, PriceCalculationType priceCalcType, bool isChangedReservation)
        {
            var request = new RestRequest("Reservation/ReservationPrices?&priceCalcType={priceCalcType}&isChangedReservation={isChangedReservation}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oItem);
			request.AddUrlSegment("priceCalcType", priceCalcType.ToString());
			request.AddUrlSegment("isChangedReservation", isChangedReservation.ToString());
            return request;
        }
        /// <summary>
        /// The returned row is a new object deserialized from the response. The oItem passed in is
        /// not updated by this method.
        /// </summary>
        public InvoiceCalcRow ReservationPrices(InvoiceCalcRow oItem, PriceCalculationType priceCalcType,bool isChangedReservation)
        {
            var request = ReservationPricesRestRequest(oItem, priceCalcType, isChangedReservation);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<InvoiceCalcRow>(response.Content);
            return returnResult;
        }
        #endregion
        #region [TestReservationPrices]
        /// <summary>
        /// Matches ReservationPricesRestRequest except that it targets the test endpoint and sends
        /// no change flag.
        /// </summary>
        RestRequest TestReservationPricesRestRequest(InvoiceCalcRow oItem, PriceCalculationType priceCalcType)
        {
            var request = new RestRequest("Reservation/TestReservationPrices?&priceCalcType={priceCalcType}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oItem);
			request.AddUrlSegment("priceCalcType", priceCalcType.ToString());
            return request;
        }
        /// <summary>
        /// Returns a new InvoiceCalcRow from the test endpoint. As with ReservationPrices, only 200
        /// OK skips HandleError.
        /// </summary>
        public InvoiceCalcRow TestReservationPrices(InvoiceCalcRow oItem, PriceCalculationType priceCalcType)
        {
            var request = TestReservationPricesRestRequest(oItem, priceCalcType);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<InvoiceCalcRow>(response.Content);
            return returnResult;
        }
        #region# 3
        /// <summary>
        /// The method is marked async but contains no await. The request, the status check and the
        /// deserialization all run synchronously on the calling thread, so the returned task is
        /// already complete. Any exception thrown inside is stored in the task and surfaces when
        /// the task is awaited.
        /// </summary>
        public async Task<InvoiceCalcRow> ReservationPrices3(InvoiceCalcRow oItem, PriceCalculationType priceCalcType, bool isChangedReservation)
        {
            var req = ReservationPricesRestRequest(oItem, priceCalcType, isChangedReservation);
            var response = Client.Execute(req);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var result = JsonConvert.DeserializeObject<InvoiceCalcRow>(response.Content);
            return result;
        }
        #endregion
        #region# 2
        /// <summary>
        /// Awaits Client.GetContentAsync for the body and deserializes it with the shared
        /// JsonSerializerSettings, unlike the synchronous variants, which use default settings.
        /// This method itself checks no status code.
        /// </summary>
        public async Task<InvoiceCalcRow> ReservationPrices2(InvoiceCalcRow oItem, PriceCalculationType priceCalcType, bool isChangedReservation)
        {
            var req = ReservationPricesRestRequest(oItem, priceCalcType, isChangedReservation);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<InvoiceCalcRow>(cnt, JsonSerializerSettings);
            return result;
        }
        #endregion
        #endregion

        #region [ReturnHotelRoomType]
        /// <summary>
        /// Builds a GET that carries the room id and the hotel id in the query string. The path is
        /// under Service1, not Reservation.
        /// </summary>
        RestRequest ReturnHotelRoomTypeRestRequest(int roomId, int hotelId)
        {
            var request = new RestRequest("Service1/ReturnHotelRoomType?roomId={roomId}&hotelId={hotelId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("roomId", roomId.ToString());
			request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the room type for the id pair, or null when the body is empty.
        /// </summary>
        public HotelRoomType ReturnHotelRoomType(int roomId, int hotelId)
        {
            var request = ReturnHotelRoomTypeRestRequest(roomId,hotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<HotelRoomType>(response.Content);
            return returnResult;
        }
        #endregion
        #region [ReturnPacketOrder]
        /// <summary>
        /// Builds a GET for one packet id.
        /// </summary>
        RestRequest ReturnPacketOrderRestRequest(int packetId)
        {
            var request = new RestRequest("Contract/ReturnPacketOrder?packetId={packetId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("packetId", packetId.ToString());
            return request;
        }
        /// <summary>
        /// Converts the raw body with Convert.ToInt16 and checks no status code. A body of 3 gives
        /// 3 and a null body gives 0. A value outside -32768 to 32767 throws OverflowException, and
        /// empty or non-numeric text throws FormatException.
        /// </summary>
        public Int16 ReturnPacketOrder(int packetId)
        {
            var request = ReturnPacketOrderRestRequest(packetId);
            var response = Client.Execute(request);
            return Convert.ToInt16(response.Content);
        }
        #endregion
        #region [ReturnSaleContractId]
        /// <summary>
        /// Builds a GET for one contract id.
        /// </summary>
        RestRequest ReturnSaleContractIdRestRequest(int contractID)
        {
            var request = new RestRequest("Contract/ReturnSaleContractId?contractID={contractID}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("contractID", contractID.ToString());
            return request;
        }
        /// <summary>
        /// Returns the raw body as an int through Convert.ToInt32 without checking the status. A
        /// null body gives 0, and an empty or non-numeric body throws FormatException.
        /// </summary>
        public int ReturnSaleContractId(int contractID)
        {
            var request = ReturnSaleContractIdRestRequest(contractID);
            var response = Client.Execute(request);
            return Convert.ToInt32(response.Content);
        }
        #endregion
        #region [CalnevexCustomerList]
        /// <summary>
        /// Builds a GET that carries four dates and the hotel id in the query string.
        /// </summary>
        RestRequest CalnevexCustomerListRestRequest(DateTime Cidate1, DateTime CiDate2, DateTime CoDate1, DateTime CoDate2, string CalnevexHotelId)
        {
            var request = new RestRequest("Service1/CalnevexCustomerList?Cidate1={Cidate1}&CiDate2={CiDate2}&CoDate1={CoDate1}&CoDate2={CoDate2}&CalnevexHotelId={CalnevexHotelId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			// All four dates use the shared DateFormat. CalnevexHotelId must not be null, because its
			// ToString call would throw.
			request.AddUrlSegment("Cidate1", Cidate1.ToString(DateFormat));
			request.AddUrlSegment("CiDate2", CiDate2.ToString(DateFormat));
			request.AddUrlSegment("CoDate1", CoDate1.ToString(DateFormat));
			request.AddUrlSegment("CoDate2", CoDate2.ToString(DateFormat));
			request.AddUrlSegment("CalnevexHotelId", CalnevexHotelId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the customers for the four dates and the hotel id. The list is null, not empty,
        /// when the body is empty.
        /// </summary>
        public List<SamCustomer> CalnevexCustomerList(DateTime Cidate1, DateTime CiDate2, DateTime CoDate1, DateTime CoDate2, string CalnevexHotelId)
        {
            var request = CalnevexCustomerListRestRequest(Cidate1, CiDate2, CoDate1, CoDate2, CalnevexHotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<List<SamCustomer>>(response.Content);
            return returnResult; 
        }
        #endregion
        #region [CalnevexStayList]
        /// <summary>
        /// Builds a GET for one stay date and one hotel id.
        /// </summary>
        RestRequest CalnevexStayListRestRequest(DateTime StayDate, string CalnevexHotelId)
        {
            var request = new RestRequest("Service1/CalnevexStayList?StayDate={StayDate}&CalnevexHotelId={CalnevexHotelId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			// StayDate uses the shared DateFormat. CalnevexHotelId must not be null.
			request.AddUrlSegment("StayDate", StayDate.ToString(DateFormat));
			request.AddUrlSegment("CalnevexHotelId", CalnevexHotelId.ToString());
            return request;
        }
        /// <summary>
        /// Deserializes into the same SamCustomer list type as CalnevexCustomerList.
        /// </summary>
        public List<SamCustomer> CalnevexStayList(DateTime StayDate, string CalnevexHotelId)
        {
            var request = CalnevexStayListRestRequest(StayDate, CalnevexHotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<List<SamCustomer>>(response.Content);
            return returnResult; 
        }
        #endregion
        #endregion
        #region [ISalesFixedPrice]
        #region [GetHotelPriceForB2c]
        /// <summary>
        /// Builds a POST with the price request as its JSON body.
        /// </summary>
        RestRequest GetHotelPriceForB2cRequest(PriceRequest request)
        {
            var requestBase = new RestRequest("Reservation/GetHotelPriceForB2c", Method.POST);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();

            requestBase.AddBody(request);

            return requestBase;
        }
        /// <summary>
        /// Seçilen tarihlerdeki alınan rezervasyonlara bakarak ekranda boş görünen odaları finans ve envanter kurallarına göre kısıtlayıp, kalan fiyatlı odaları döndürür
        /// </summary>
        /// <param name="request"> PriceRequest turundan request object</param> 
        /// <returns>Fiyatlı Odalar / Para Birimi / Toplam Fiyat / Toplam Kur Fiyat / Kur / Gece Sayısı döndürür</returns>
        public List<PriceList> GetHotelPriceForB2c(PriceRequest request)
        {
            var requestBase = GetHotelPriceForB2cRequest(request);
            // Timeout is in milliseconds, so 600000 allows ten minutes. It is set on the shared
            // Client, not on this request, and nothing here restores it, so later calls through
            // the same Client keep it.
            Client.Timeout = 600000;
            var response = Client.Execute(requestBase);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return returnResult;

        }
        #endregion
        #region [UpdateReservationRemark]
        /// <summary>
        /// Builds a GET that carries the record id and the remark text in the query string. The ??
        /// operator turns a null remark into an empty value instead of failing, unlike the string
        /// ids elsewhere that call ToString.
        /// </summary>
        RestRequest UpdateReservationRemarkRequest(int recId, string remark)
        {
            var request = new RestRequest("Reservation/UpdateReservationRemark?recId={recId}&remark={remark}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			request.AddUrlSegment("recId", recId.ToString());
			request.AddUrlSegment("remark", remark ?? "");
            return request;
        }
        public returnMessage UpdateReservationRemark(int recId, string remark)
        {
            var request = UpdateReservationRemarkRequest(recId, remark);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return returnResult;
        }
        #endregion

        #endregion

        #region [IFlexibleRotatingService]
        #region [GetFlexibleHotelPrice]
        /// <summary>
        /// Builds a POST with the price request as its JSON body for the flexible price endpoint.
        /// </summary>
        RestRequest GetFlexibleHotelPriceRequest(PriceRequest request)
        {
            var requestBase = new RestRequest("Reservation/GetFlexibleHotelPrice", Method.POST);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();

            requestBase.AddBody(request);

            return requestBase;
        }
        /// <summary>
        /// Giriş çıkış bilgilerine bakarak odaların fiyatlarını convert ederek dönderen fonsiyondur.
        /// </summary>
        /// <param name="request"> PriceRequest turundan request object</param> 
        /// <returns>Fiyatlı Odalar / Para Birimi / Toplam Fiyat / Toplam Kur Fiyat / Kur / Gece Sayısı döndürür</returns>
        public List<PriceList> GetFlexibleHotelPrice(PriceRequest request)
        {
            var requestBase = GetFlexibleHotelPriceRequest(request);
            // Sets the same ten-minute timeout as GetHotelPriceForB2c on the shared Client.
            Client.Timeout = 600000;
            var response = Client.Execute(requestBase);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var returnResult = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return returnResult;

        }
        #endregion
        #region [GetHotelRoomPrice]
        /// <summary>
        /// Builds a POST with the price request as its JSON body. GetHotelRoomPrice also reads this
        /// body back for its log entry.
        /// </summary>
        RestRequest GetHotelRoomPriceRequest(PriceRequest request)
        {
            var requestBase = new RestRequest("Reservation/GetHotelRoomPrice", Method.POST);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();

            requestBase.AddBody(request);

            return requestBase;
        }
        /// <summary>
        /// Giriş çıkış bilgilerine bakarak odaların fiyatlarını convert ederek dönderen fonsiyondur.
        /// </summary>
        /// <param name="request"> PriceRequest turundan request object</param> 
        /// <returns>Fiyatlı Odalar / Para Birimi / Toplam Fiyat / Toplam Kur Fiyat / Kur / Gece Sayısı döndürür</returns>
        public List<PriceList> GetHotelRoomPrice(PriceRequest request)
        {
            var requestBase = GetHotelRoomPriceRequest(request);
            Client.Timeout = 600000;
            // The log item is created even when the first save is skipped, so the later Modified
            // saves always have an object to send. When the first save did not run, the item still
            // holds its default values.
            var actionLog = new ActionLogItem();
            // Only calls without a B2BUser are logged, and only when the request has parameters.
            // The log holds the JSON body added by AddBody.
            if (requestBase.Parameters.Any() && string.IsNullOrEmpty(request.B2BUser))
            {
                actionLog.Content = GetBodyJson(requestBase);
                actionLog.MethodName = "Reservation/GetHotelRoomPrice";
                actionLog.ActionType = 3;
                actionLog.RecordSource = 0;
                actionLog.State = State.New;
                // SaveActionLog sends its own PUT through the same Client, which adds a round trip
                // before the price call. A non-OK reply to that PUT goes to HandleError before the
                // price request is sent.
                var resson = SaveActionLog(actionLog);
                // Keeping the returned RecId lets the later Modified save refer to the record just
                // created. ErrorType and Message seed the status and the response text.
                actionLog.RecId = resson.RecId;
                actionLog.ActionStatus = resson.ErrorType;
                actionLog.Response = resson.Message;
            }
            // The price call runs after the New save, so the log entry is written before the
            // outcome is known.
            var response = Client.Execute(requestBase);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The failure is recorded before HandleError is called, so the log is updated even
                // if HandleError ends the call.
                if (string.IsNullOrEmpty(request.B2BUser))
                {
                    actionLog.State = State.Modified;
                    // ActionStatus 3 overwrites the ErrorType copied from the first save.
                    actionLog.ActionStatus = 3;
                    // Appends the response body, or the status description when the body is empty.
                    // For example, Response "Saved" with an empty body and status description "Not
                    // Found" becomes "Saved Not Found".
                    actionLog.Response = actionLog.Response + " " + (string.IsNullOrEmpty(response.Content) ? response.StatusDescription : response.Content);
                    SaveActionLog(actionLog);
                }
                HandleError(response);
            }
            else
            {
                // On success only State changes to Modified. ActionStatus and Response keep the
                // values from the first save.
                if (string.IsNullOrEmpty(request.B2BUser))
                {
                    actionLog.State = State.Modified;
                    SaveActionLog(actionLog);
                }
            }
            // The body is deserialized into the price list for an OK response, or after
            // HandleError returns.
            var returnResult = JsonConvert.DeserializeObject<List<PriceList>>(response.Content);
            return returnResult;

        }
        #endregion

        #region [SearchHotelByObject]
        /// <summary>
        /// Builds a POST to the SearchHotels endpoint with the filter as its JSON body.
        /// </summary>
        RestRequest SearchHotelByObjectRequest(SearchHotelsRequest filter)
        {
            var requestBase = new RestRequest("Reservation/SearchHotels", Method.POST);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();

            requestBase.AddBody(filter);

            return requestBase;
        }

        #region# 3
        /// <summary>
        /// Giriş – Çıkış tarihi, şehir/bölge filtrelerine göre oda tipi ve fiyat bilgilerini listeler.
        /// </summary>
        /// <param name="filter"> SearchHotelsRequest turundan filtre object</param>
        /// <returns>Tanımlanmış oteller döner</returns>
        public async Task<List<PriceList>> SearchHotelByObject(SearchHotelsRequest filter)
        {
            var req = SearchHotelByObjectRequest(filter);
            // Sets the same ten-minute timeout on the shared Client as the other price searches.
            Client.Timeout = 600000;
            // The TaskCompletionSource turns the callback-based ExecuteAsync into a task. The
            // callback sets it exactly once, either with the content or with an exception.
            var tcs = new TaskCompletionSource<string>();
            var loginResponse = Client.ExecuteAsync(req, (r) =>
            {
                // An OK status alone is not enough: an error recorded in ErrorException still
                // fails the task.
                if (r.StatusCode == HttpStatusCode.OK)
                {
                    if (r.ErrorException == null)
                    {
                        tcs.SetResult(r.Content);
                    }
                    else
                    {
                        tcs.SetException(r.ErrorException);
                    }
                }
                else
                {
                    // For any other status the task always fails. It uses the recorded exception
                    // when present, otherwise a new Exception that carries the status description.
                    tcs.SetException(r.ErrorException ?? new Exception(r.StatusDescription));
                }
            });
            // Awaiting the task frees the calling thread until the callback above sets the task. A
            // failure set through SetException is rethrown as the original exception.
            var result = JsonConvert.DeserializeObject<List<PriceList>>(await tcs.Task, JsonSerializerSettings);
            return result;
        }
        #endregion
        #endregion
        #region [GetHotelPrices]
        /// <summary>
        /// Builds a POST to GetHotelPrices with the search filter as its JSON body. It matches
        /// SearchHotelByObjectRequest except for the resource path.
        /// </summary>
        RestRequest GetHotelPricesRestRequest(SearchHotelsRequest filter)
        {
            var requestBase = new RestRequest("Reservation/GetHotelPrices", Method.POST);
            requestBase.RequestFormat = DataFormat.Json;
            requestBase.JsonSerializer = new JsonSerializer();

            requestBase.AddBody(filter);

            return requestBase;
        }
        #endregion
        #endregion
    }
}
