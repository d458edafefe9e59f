/*
 * Wraps a group of web-service endpoints as synchronous methods on the shared RestClient: voucher
 * lookups, web users and info, contract and price imports, and a set of existence and lock checks.
 * Each public method asks a private builder for a RestSharp request, runs it through the shared
 * Client, and turns the response body into a typed result. Builders fill the {name} placeholders
 * in the resource, including those in the query string, with AddUrlSegment, and the POST builders
 * send their argument as a JSON body. Methods that return objects or lists pass non-OK responses
 * to HandleError and then deserialize with Json.NET. The Boolean checks skip the status check and
 * parse the raw body with Convert.ToBoolean. ImportContract changes the shared Client's timeout,
 * and that setting stays in effect for every call made afterwards.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using RestSharp;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region "GetVoucherForOperatorRestRequest"
        /// <summary>
        /// Builds a POST whose query carries the operator id and the useCode2 flag, and whose JSON
        /// body is the voucher list.
        /// </summary>
        private RestSharp.RestRequest GetVoucherForOperatorRestRequest(List<String> vouchers, Int32 opId, Boolean useCode2)
        {
            // The constructor is given DataFormat.Xml, but the next line replaces the format, so
            // the body actually goes out as JSON.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetVoucherForOperator?opId={opId}&useCode2={useCode2}", Method.POST, DataFormat.Xml);
            // AddBody chooses its serializer from RequestFormat at the moment it is called. This
            // line and the serializer assignment must therefore stay above AddBody, or the list
            // would be serialized with the XML setting.
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Example: opId 42 and useCode2 false give
            // "Service1/GetVoucherForOperator?opId=42&useCode2=False", because Boolean.ToString
            // yields a capitalised "True" or "False".
            request.AddUrlSegment("opId", opId.ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("useCode2", useCode2.ToString()); // replaces matching token in request.Resource
            // The whole list becomes the body, so an empty list is still sent and produces an
            // empty JSON array rather than no body.
            request.AddBody(vouchers);
			return request;
        }
        #endregion

        /// <summary>
        /// useCode2 defaults to false, so callers that leave it out send "False" in the query. The
        /// result is one returnMessage list, deserialized from the body after the status check.
        /// </summary>
        public List<returnMessage> GetVoucherForOperator(List<String> vouchers, Int32 opId, Boolean useCode2 = false)
        {
			RestSharp.RestRequest request = GetVoucherForOperatorRestRequest(vouchers, opId, useCode2);
            // RestSharp's Execute does not throw on network or HTTP failures. It records them on
            // the response, so the status check below is the only point where errors surface.
            var response = Client.Execute(request);
            // Only 200 counts as success. Any other status, including 204 or a transport failure
            // reported as status 0, goes to HandleError before deserialization is attempted.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body is read as a JSON array of returnMessage. If its shape does not match,
            // Json.NET raises its own serialization exception here.
            var result = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
            return result;
        }
        #region "GetVoucherRemarkForOperatorRestRequest"
        /// <summary>
        /// Same shape as the voucher-for-operator builder, but without the useCode2 token. It posts
        /// the voucher list to the remark endpoint, keyed only by opId.
        /// </summary>
        private RestSharp.RestRequest GetVoucherRemarkForOperatorRestRequest(List<String> vouchers, Int32 opId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetVoucherRemarkForOperator?opId={opId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("opId", opId.ToString()); // replaces matching token in request.Resource
            request.AddBody(vouchers);
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the remark messages the service produces for the posted vouchers. The status
        /// check and JSON parsing are the same as in GetVoucherForOperator.
        /// </summary>
        public List<returnMessage> GetVoucherRemarkForOperator(List<String> vouchers, Int32 opId)
        {
			RestSharp.RestRequest request = GetVoucherRemarkForOperatorRestRequest(vouchers, opId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
            return result;
        }
        #region "GetWebInfoListRestRequest"
        /// <summary>
        /// The date travels in the query string and the ticket-shop ids travel as a JSON array in
        /// the POST body.
        /// </summary>
        private RestSharp.RestRequest GetWebInfoListRestRequest(DateTime TourDate, List<Int32> TicketShopId)
        {
            // The resource ends with a bare "&" after the TourDate token, and that character is
            // kept in the final URL because no further segment follows it.
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetWebInfoList?TourDate={TourDate}&", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The date is formatted with the class-wide DateFormat, so this value and the other
            // date segments in this class always share one text layout.
            request.AddUrlSegment("TourDate", TourDate.ToString(DateFormat)); // replaces matching token in request.Resource
            // The id list is posted as-is. An empty list sends an empty JSON array.
            request.AddBody(TicketShopId);
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the WebInfo records for one tour date and a set of ticket shops, after the usual
        /// non-OK check.
        /// </summary>
        public List<WebInfo> GetWebInfoList(DateTime TourDate, List<Int32> TicketShopId)
        {
			RestSharp.RestRequest request = GetWebInfoListRestRequest(TourDate, TicketShopId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebInfo>>(response.Content);
            return result;
        }
        #region "GetWebUserRestRequest"
        /// <summary>
        /// GET request with no body. The record id is the only input and goes into the query
        /// string.
        /// </summary>
        private RestSharp.RestRequest GetWebUserRestRequest(Int32 recId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetWebUser?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Fetches a single WebUser by record id. The body is deserialized as one object, not as a
        /// list.
        /// </summary>
        public WebUser GetWebUser(Int32 recId)
        {
			RestSharp.RestRequest request = GetWebUserRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<WebUser>(response.Content);
            return result;
        }
        #region "GetWebUserlistRestRequest"
        /// <summary>
        /// Parameterless GET, so the builder only sets up formats and the serializer.
        /// </summary>
        private RestSharp.RestRequest GetWebUserlistRestRequest()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GetWebUserlist", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the full WebUser list from the service, using the same status and JSON handling
        /// as the single-user call.
        /// </summary>
        public List<WebUser> GetWebUserlist()
        {
			RestSharp.RestRequest request = GetWebUserlistRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<WebUser>>(response.Content);
            return result;
        }
        #region "GuideHotelControlRestRequest"
        /// <summary>
        /// Packs a guide id, a hotel id and a date range into four query tokens. The begin and end
        /// dates are both formatted with DateFormat.
        /// </summary>
        private RestSharp.RestRequest GuideHotelControlRestRequest(Int32 GuideId, DateTime beginDate, DateTime endDate, Int32 HotelId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/GuideHotelControl?GuideId={GuideId}&beginDate={beginDate}&endDate={endDate}&HotelId={HotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("GuideId", GuideId.ToString()); // replaces matching token in request.Resource
            // Both dates pass through the same format string, so the service receives them in
            // identical layouts. No ordering between beginDate and endDate is checked here.
            request.AddUrlSegment("beginDate", beginDate.ToString(DateFormat)); // replaces matching token in request.Resource
            request.AddUrlSegment("endDate", endDate.ToString(DateFormat)); // replaces matching token in request.Resource
            request.AddUrlSegment("HotelId", HotelId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the single returnMessage the service produces for this guide, hotel and date
        /// range.
        /// </summary>
        public returnMessage GuideHotelControl(Int32 GuideId, DateTime beginDate, DateTime endDate, Int32 HotelId)
        {
			RestSharp.RestRequest request = GuideHotelControlRestRequest(GuideId, beginDate, endDate, HotelId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "HotelReSortRestRequest"
        /// <summary>
        /// Parameterless GET to the hotel re-sort endpoint.
        /// </summary>
        private RestSharp.RestRequest HotelReSortRestRequest()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/HotelReSort", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			return request;
        }
        #endregion
        /// <summary>
        /// Triggers the re-sort on the service side and returns its returnMessage. Non-OK statuses
        /// go to HandleError first.
        /// </summary>
        public returnMessage HotelReSort()
        {
			RestSharp.RestRequest request = HotelReSortRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "ImportContractRestRequest"
        /// <summary>
        /// Posts the whole Contract object as the JSON body to the contract import endpoint.
        /// </summary>
        private RestSharp.RestRequest ImportContractRestRequest(Contract oContract)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/ImportContract", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oContract);
			return request;
        }
        #endregion
        /// <summary>
        /// Imports a contract. This is the only method here that changes the client's timeout
        /// before executing.
        /// </summary>
        public returnMessage ImportContract(Contract oContract)
        {
			RestSharp.RestRequest request = ImportContractRestRequest(oContract);
            // RestSharp timeouts are in milliseconds, so 720000 means 720 seconds, or 12 minutes.
            // The value is written to the shared Client, not to the request, so it remains in
            // force for every later call through the same Client.
            Client.Timeout = 720000;
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "ImportContractRoomsByExcelRestRequest"
        /// <summary>
        /// Posts a list of contract room types as a JSON array.
        /// </summary>
        private RestSharp.RestRequest ImportContractRoomsByExcelRestRequest(List<ContractRoomType> roomType)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/ImportContractRoomsByExcel", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(roomType);
			return request;
        }
        #endregion
        /// <summary>
        /// Sends the room-type rows and returns the service's returnMessage. Unlike ImportContract,
        /// it runs with whatever timeout the Client currently has.
        /// </summary>
        public returnMessage ImportContractRoomsByExcel(List<ContractRoomType> roomType)
        {
			RestSharp.RestRequest request = ImportContractRoomsByExcelRestRequest(roomType);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "SaveContractReleaseRestRequest"
        /// <summary>
        /// Posts the contract release rows as a JSON array.
        /// </summary>
        private RestSharp.RestRequest SaveContractReleaseRestRequest(List<ContractRelease> contractRelease)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/SaveContractRelease", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(contractRelease);
			return request;
        }
        #endregion
        /// <summary>
        /// Saves the release rows and returns one returnMessage for the whole list, after the usual
        /// status check.
        /// </summary>
        public returnMessage SaveContractRelease(List<ContractRelease> contractRelease)
        {
			RestSharp.RestRequest request = SaveContractReleaseRestRequest(contractRelease);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "SaveExcelQuotaRestRequest"
        /// <summary>
        /// Posts the quota rows as a JSON array to the contract controller.
        /// </summary>
        private RestSharp.RestRequest SaveExcelQuotaRestRequest(List<ContractQuota> quota)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/SaveExcelQuota", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(quota);
			return request;
        }
        #endregion
        /// <summary>
        /// Saves the quota rows and returns a single returnMessage describing the result.
        /// </summary>
        public returnMessage SaveExcelQuota(List<ContractQuota> quota)
        {
			RestSharp.RestRequest request = SaveExcelQuotaRestRequest(quota);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "InsertSupplierPriceRestRequest"
        /// <summary>
        /// Posts one SupplierPrice object as the JSON body to the tour controller.
        /// </summary>
        private RestSharp.RestRequest InsertSupplierPriceRestRequest(SupplierPrice oSupplierPrice)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/InsertSupplierPrice", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSupplierPrice);
			return request;
        }
        #endregion
        /// <summary>
        /// Inserts a supplier price and returns the service's returnMessage.
        /// </summary>
        public returnMessage InsertSupplierPrice(SupplierPrice oSupplierPrice)
        {
			RestSharp.RestRequest request = InsertSupplierPriceRestRequest(oSupplierPrice);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "InsertTourPriceRestRequest"
        /// <summary>
        /// Posts one TourPrice object as the JSON body to the tour controller.
        /// </summary>
        private RestSharp.RestRequest InsertTourPriceRestRequest(TourPrice oTourPrice)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/InsertTourPrice", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTourPrice);
			return request;
        }
        #endregion
        /// <summary>
        /// Inserts a tour price. Status handling and parsing match InsertSupplierPrice.
        /// </summary>
        public returnMessage InsertTourPrice(TourPrice oTourPrice)
        {
			RestSharp.RestRequest request = InsertTourPriceRestRequest(oTourPrice);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "IsAktarilmayacakOtelRestRequest"
        /// <summary>
        /// Puts the operator hotel code into the query string of a GET request.
        /// </summary>
        private RestSharp.RestRequest IsAktarilmayacakOtelRestRequest(String opHotelCode)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/IsAktarilmayacakOtel?opHotelCode={opHotelCode}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The code is not null-coalesced the way the ticket serial values are, so a null
            // opHotelCode raises NullReferenceException here, before any request is sent.
            request.AddUrlSegment("opHotelCode", opHotelCode.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Asks the service about one operator hotel code and returns its yes or no answer as a
        /// Boolean.
        /// </summary>
        public Boolean IsAktarilmayacakOtel(String opHotelCode)
        {
			RestSharp.RestRequest request = IsAktarilmayacakOtelRestRequest(opHotelCode);
            var response = Client.Execute(request);
            // No status check is made. The raw body goes straight to Convert.ToBoolean, which
            // accepts "true" or "false" in any case with surrounding spaces, returns false for
            // null, and throws FormatException for any other text, including an error page.
            return Convert.ToBoolean(response.Content);
        }
        #region "IsChangedReservationPriceRestRequest"
        /// <summary>
        /// Posts a BuyPacketInfo as the JSON body to the reservation controller.
        /// </summary>
        private RestSharp.RestRequest IsChangedReservationPriceRestRequest(BuyPacketInfo packet)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Reservation/IsChangedReservationPrice", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(packet);
			return request;
        }
        #endregion
        /// <summary>
        /// Despite the Is prefix, this returns a list of ReservationDetailInfo rather than a
        /// Boolean, and it goes through the status check and JSON parsing.
        /// </summary>
        public List<ReservationDetailInfo> IsChangedReservationPrice(BuyPacketInfo packet)
        {
			RestSharp.RestRequest request = IsChangedReservationPriceRestRequest(packet);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<List<ReservationDetailInfo>>(response.Content);
            return result;
        }
        #region "IsCollectedRestRequest"
        /// <summary>
        /// GET with the ticket id as the only query token.
        /// </summary>
        private RestSharp.RestRequest IsCollectedRestRequest(Int32 TicketId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/IsCollected?TicketId={TicketId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns whether the ticket is collected, parsed directly from the body text with no
        /// status check.
        /// </summary>
        public Boolean IsCollected(Int32 TicketId)
        {
			RestSharp.RestRequest request = IsCollectedRestRequest(TicketId);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsDuplicateTicketNoRestRequest"
        /// <summary>
        /// Four query tokens describe a ticket range: the add id, the serial, and the begin and end
        /// numbers.
        /// </summary>
        private RestSharp.RestRequest IsDuplicateTicketNoRestRequest(Int32 TicketAddId, String TicketSerialNo, Int32 TicketBeginNo, Int32 TicketEndNo)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/IsDuplicateTicketNo?TicketAddId={TicketAddId}&TicketSerialNo={TicketSerialNo}&TicketBeginNo={TicketBeginNo}&TicketEndNo={TicketEndNo}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketAddId", TicketAddId.ToString()); // replaces matching token in request.Resource
            // A null serial is turned into an empty string, so the URL still gets
            // "TicketSerialNo=" with no value instead of failing on ToString.
            request.AddUrlSegment("TicketSerialNo", (TicketSerialNo ?? String.Empty).ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("TicketBeginNo", TicketBeginNo.ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("TicketEndNo", TicketEndNo.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the service's Boolean verdict for the given range. The body is parsed like the
        /// other Is checks, without looking at the status code.
        /// </summary>
        public Boolean IsDuplicateTicketNo(Int32 TicketAddId, String TicketSerialNo, Int32 TicketBeginNo, Int32 TicketEndNo)
        {
			RestSharp.RestRequest request = IsDuplicateTicketNoRestRequest(TicketAddId, TicketSerialNo, TicketBeginNo, TicketEndNo);
            var response = Client.Execute(request);
            // Parsing follows the same Convert.ToBoolean rules as IsAktarilmayacakOtel, so a
            // non-boolean body throws instead of returning false.
            return Convert.ToBoolean(response.Content);
        }
        #region "IsReservationDateValidRestRequest"
        /// <summary>
        /// Three record ids plus a sale date formatted with DateFormat make up the query string.
        /// </summary>
        private RestSharp.RestRequest IsReservationDateValidRestRequest(Int32 operatorRecId, Int32 boardRecId, Int32 hotelRoomTypeRecId, DateTime saleDate)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/IsReservationDateValid?operatorRecId={operatorRecId}&boardRecId={boardRecId}&hotelRoomTypeRecId={hotelRoomTypeRecId}&saleDate={saleDate}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorRecId", operatorRecId.ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("boardRecId", boardRecId.ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("hotelRoomTypeRecId", hotelRoomTypeRecId.ToString()); // replaces matching token in request.Resource
            // The sale date is the only date token. It uses the same DateFormat as every other
            // date in this class.
            request.AddUrlSegment("saleDate", saleDate.ToString(DateFormat)); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the service's validity answer for the operator, board, room type and sale date
        /// combination.
        /// </summary>
        public Boolean IsReservationDateValid(Int32 operatorRecId, Int32 boardRecId, Int32 hotelRoomTypeRecId, DateTime saleDate)
        {
			RestSharp.RestRequest request = IsReservationDateValidRestRequest(operatorRecId, boardRecId, hotelRoomTypeRecId, saleDate);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsReservationExistsRestRequest"
        /// <summary>
        /// Sends the operator id and the voucher number as query tokens.
        /// </summary>
        private RestSharp.RestRequest IsReservationExistsRestRequest(Int32 operatorId, String voucherNumber)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/IsReservationExists?operatorId={operatorId}&voucherNumber={voucherNumber}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString()); // replaces matching token in request.Resource
            // voucherNumber is not coalesced, so a null value throws NullReferenceException here,
            // before the request exists.
            request.AddUrlSegment("voucherNumber", voucherNumber.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns whether the service reports a reservation for this operator and voucher number.
        /// </summary>
        public Boolean IsReservationExists(Int32 operatorId, String voucherNumber)
        {
			RestSharp.RestRequest request = IsReservationExistsRestRequest(operatorId, voucherNumber);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsReservationLockRestRequest"
        /// <summary>
        /// GET to the reservation controller, keyed by the reservation detail id.
        /// </summary>
        private RestSharp.RestRequest IsReservationLockRestRequest(Int32 reservationdetailId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Reservation/IsReservationLock?reservationdetailId={reservationdetailId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("reservationdetailId", reservationdetailId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the lock flag for one reservation detail, read directly from the body text.
        /// </summary>
        public Boolean IsReservationLock(Int32 reservationdetailId)
        {
			RestSharp.RestRequest request = IsReservationLockRestRequest(reservationdetailId);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsSortedRegionRestRequest"
        /// <summary>
        /// Parameterless GET to the sorted-region endpoint.
        /// </summary>
        private RestSharp.RestRequest IsSortedRegionRestRequest()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/IsSortedRegion", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the service's Boolean about the region sort, with no inputs and no status check.
        /// </summary>
        public Boolean IsSortedRegion()
        {
			RestSharp.RestRequest request = IsSortedRegionRestRequest();
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsTicketNoInAddRestRequest"
        /// <summary>
        /// Posts a Ticket as the JSON body. The caller passes in a trimmed copy, not the original
        /// ticket.
        /// </summary>
        private RestSharp.RestRequest IsTicketNoInAddRestRequest(Ticket oTicket)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/IsTicketNoInAdd", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTicket);
			return request;
        }
        #endregion
        /// <summary>
        /// Builds a fresh Ticket holding only the fields the check uses and posts that instead of
        /// the caller's object.
        /// </summary>
        public Boolean IsTicketNoInAdd(Ticket oTicket)
        {
            // Only Guide, Serial, TicketNo, SalesDate and ManuealTicket are copied. Every other
            // property is sent with whatever value a new Ticket has, and the caller's object is
            // left untouched. A null oTicket fails on the first copy below.
            var customTicket = new Ticket();
            customTicket.Guide = oTicket.Guide;
            customTicket.Serial = oTicket.Serial;
            customTicket.TicketNo = oTicket.TicketNo;
            customTicket.SalesDate = oTicket.SalesDate;
            customTicket.ManuealTicket = oTicket.ManuealTicket;

            // The trimmed copy is what gets serialized, so properties added to Ticket later are
            // not sent unless they are copied above.
            RestSharp.RestRequest request = IsTicketNoInAddRestRequest(customTicket);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsTicketNoRepeatedRestRequest"
        /// <summary>
        /// Five query tokens: ticket number, serial, operator, record id and guide.
        /// </summary>
        private RestSharp.RestRequest IsTicketNoRepeatedRestRequest(Int32 TicketNo, String serial, Int32 OperatorId, Int32 RecId, Int32 GuideId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/IsTicketNoRepeated?TicketNo={TicketNo}&serial={serial}&OperatorId={OperatorId}&RecId={RecId}&GuideId={GuideId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketNo", TicketNo.ToString()); // replaces matching token in request.Resource
            // As in the duplicate-range check, a null serial becomes an empty value so the token
            // is still replaced.
            request.AddUrlSegment("serial", (serial ?? String.Empty).ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("OperatorId", OperatorId.ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("RecId", RecId.ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("GuideId", GuideId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns whether the ticket number is reported as repeated for the given serial,
        /// operator, record and guide.
        /// </summary>
        public Boolean IsTicketNoRepeated(Int32 TicketNo, String serial, Int32 OperatorId, Int32 RecId, Int32 GuideId)
        {
			RestSharp.RestRequest request = IsTicketNoRepeatedRestRequest(TicketNo, serial, OperatorId, RecId, GuideId);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsTourDateUsedRestRequest"
        /// <summary>
        /// GET to the tour controller with a single record id token.
        /// </summary>
        private RestSharp.RestRequest IsTourDateUsedRestRequest(Int32 RecId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/IsTourDateUsed?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns whether the service reports the tour date record as used, parsed straight from
        /// the body.
        /// </summary>
        public Boolean IsTourDateUsed(Int32 RecId)
        {
			RestSharp.RestRequest request = IsTourDateUsedRestRequest(RecId);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsTourLockedRestRequest"
        /// <summary>
        /// The token is named oTicketId, and the id is passed under that same name.
        /// </summary>
        private RestSharp.RestRequest IsTourLockedRestRequest(Int32 oTicketId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/IsTourLocked?oTicketId={oTicketId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("oTicketId", oTicketId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns the lock flag for the tour tied to the given ticket id.
        /// </summary>
        public Boolean IsTourLocked(Int32 oTicketId)
        {
			RestSharp.RestRequest request = IsTourLockedRestRequest(oTicketId);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }
        #region "IsUsedAnyWhereRestRequest"
        /// <summary>
        /// Sends a table name and a record id as query tokens to the generic usage check.
        /// </summary>
        private RestSharp.RestRequest IsUsedAnyWhereRestRequest(String TableName, Int32 RecId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/IsUsedAnyWhere?TableName={TableName}&RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // TableName is not coalesced, so a null name throws NullReferenceException while the
            // request is being built.
            request.AddUrlSegment("TableName", TableName.ToString()); // replaces matching token in request.Resource
            request.AddUrlSegment("RecId", RecId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Unlike the other Is methods, this one returns a returnMessage, so the usual status check
        /// and JSON parsing apply.
        /// </summary>
        public returnMessage IsUsedAnyWhere(String TableName, Int32 RecId)
        {
			RestSharp.RestRequest request = IsUsedAnyWhereRestRequest(TableName, RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "IsUsedTourChargeRestRequest"
        /// <summary>
        /// GET to the tour controller with the charge record id.
        /// </summary>
        private RestSharp.RestRequest IsUsedTourChargeRestRequest(Int32 RecId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/IsUsedTourCharge?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns a returnMessage for the tour charge record, after the standard non-OK handling.
        /// </summary>
        public returnMessage IsUsedTourCharge(Int32 RecId)
        {
			RestSharp.RestRequest request = IsUsedTourChargeRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
        #region "isCommissionCalcedRestRequest"
        /// <summary>
        /// GET with the shop commission definition id as the only query token.
        /// </summary>
        private RestSharp.RestRequest isCommissionCalcedRestRequest(Int32 ShopCommissionDefId)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/isCommissionCalced?ShopCommissionDefId={ShopCommissionDefId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ShopCommissionDefId", ShopCommissionDefId.ToString()); // replaces matching token in request.Resource
			return request;
        }
        #endregion
        /// <summary>
        /// Returns a returnMessage, not a Boolean, so a non-OK status reaches HandleError before
        /// the body is parsed as JSON.
        /// </summary>
        public returnMessage isCommissionCalced(Int32 ShopCommissionDefId)
        {
			RestSharp.RestRequest request = isCommissionCalcedRestRequest(ShopCommissionDefId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            var result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }
    }
}
