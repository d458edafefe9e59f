/*
 * Wraps remote service endpoints for invoice calculation and matching, invoice status updates,
 * languages, colours, last vouchers and tour date limits. Each endpoint has a private builder that
 * returns a RestRequest and a public method that sends it. A builder fills a URL template's {name}
 * placeholders through AddUrlSegment, writing dates with the class's DateFormat and other values
 * with ToString; the two builders that take lists put them in a JSON body. The public method runs
 * the request through Client, passes any non-OK response to HandleError, and then deserializes the
 * content with Newtonsoft.Json into its return type. Three calls that return a plain string skip
 * the status check.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.WebApiClient.Classes;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region RestRequest
            //Bunlara request builder denir.
            private RestRequest GetInvoiceCalcListRestRequest(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, int hotelRecID, short buySale, int OperatorId, int RecId, int DirectlyHotel, List<string> Voucher, string regions, int RegionGroupId, int HotelGroupId, int CurrencyId, int Hesaplama, int Durumu, int fatura, DateTime ControlDateBegin, DateTime ControlDateEnd, bool? control, bool? iade, bool? Transfer, bool? paket, bool? otelextra, int operatorGroupId, string InvoiceNo, string Ballon, string ResType, string ResStatus, bool KB, string HtConfirme, string OpConfirme, DateTime InvDateBegin, DateTime InvDateEnd, DateTime ResBeginDateBegin, DateTime ResBeginDateEnd, DateTime ResEndDateBegin, DateTime ResEndDateEnd, int IntegState, bool showInvoice, string packetType, string packetStle, bool InvoiceDiff, string pansion, string roomtype, string room, bool AccommDiscount, bool TrfDiscount, string Code1, string Code2, string Code3, bool HandlingFee, byte ShowComp, int OnlyId, string MainRegionId, int ParityCurrId, string match, bool InvAmount, int PacketId, int FlightId, string firstname, string lastname, string groupCode1, string groupCode2, string groupCode3, string groupCode4, string groupCode5, string invoiceCode1, string invoiceCode2, DateTime invoiceCodeDate, string quata, int receivedInvoice, string recordSource, DateTime InvRecordDate, DateTime InvRecordDateEnd, int RecType, DateTime updateDateBegin, DateTime updateDateEnd, bool proforma)
            {
                // Each placeholder is filled only by an AddUrlSegment call with exactly the same
                // name, so renaming one side alone breaks the link. Odd spellings such as
                // recorDateEnd, packetStle and quata must stay identical in the template, the
                // segment name and the service route. Voucher is the only parameter not in the
                // template: it travels in the body of this PUT.
                RestRequest request = new RestRequest("Service1/GetInvoiceCalcList?checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&checkOutDateBegin={checkOutDateBegin}&checkOutDateEnd={checkOutDateEnd}&recordDateBegin={recordDateBegin}&recorDateEnd={recorDateEnd}&hotelRecID={hotelRecID}&buySale={buySale}&OperatorId={OperatorId}&RecId={RecId}&DirectlyHotel={DirectlyHotel}&regions={regions}&RegionGroupId={RegionGroupId}&HotelGroupId={HotelGroupId}&CurrencyId={CurrencyId}&Hesaplama={Hesaplama}&Durumu={Durumu}&fatura={fatura}&ControlDateBegin={ControlDateBegin}&ControlDateEnd={ControlDateEnd}&control={control}&iade={iade}&Transfer={Transfer}&paket={paket}&otelextra={otelextra}&operatorGroupId={operatorGroupId}&InvoiceNo={InvoiceNo}&Ballon={Ballon}&ResType={ResType}&ResStatus={ResStatus}&KB={KB}&HtConfirme={HtConfirme}&OpConfirme={OpConfirme}&InvDateBegin={InvDateBegin}&InvDateEnd={InvDateEnd}&ResBeginDateBegin={ResBeginDateBegin}&ResBeginDateEnd={ResBeginDateEnd}&ResEndDateBegin={ResEndDateBegin}&ResEndDateEnd={ResEndDateEnd}&IntegState={IntegState}&showInvoice={showInvoice}&packetType={packetType}&packetStle={packetStle}&InvoiceDiff={InvoiceDiff}&pansion={pansion}&roomtype={roomtype}&room={room}&AccommDiscount={AccommDiscount}&TrfDiscount={TrfDiscount}&Code1={Code1}&Code2={Code2}&Code3={Code3}&HandlingFee={HandlingFee}&ShowComp={ShowComp}&OnlyId={OnlyId}&MainRegionId={MainRegionId}&ParityCurrId={ParityCurrId}&match={match}&InvAmount={InvAmount}&PacketId={PacketId}&FlightId={FlightId}&firstname={firstname}&lastname={lastname}&groupCode1={groupCode1}&groupCode2={groupCode2}&groupCode3={groupCode3}&groupCode4={groupCode4}&groupCode5={groupCode5}&invoiceCode1={invoiceCode1}&invoiceCode2={invoiceCode2}&invoiceCodeDate={invoiceCodeDate}&quata={quata}&receivedInvoice={receivedInvoice}&recordSource={recordSource}&InvRecordDate={InvRecordDate}&InvRecordDateEnd={InvRecordDateEnd}&RecType={RecType}&updateDateBegin={updateDateBegin}&updateDateEnd={updateDateEnd}&proforma={proforma}", Method.PUT);
                // Format and serializer are set here, before the AddBody call at the end, so the
                // Voucher list is written as JSON by this serializer.
                request.RequestFormat = RestSharp.DataFormat.Json;
                request.JsonSerializer = new JsonSerializer();
                // Every date filter goes through the same DateFormat, so the service gets one
                // fixed text form for every date. DateTime cannot be null, so the caller must
                // supply a value for every bound, even filters it does not mean to use.
                request.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(DateFormat));
                request.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(DateFormat));
                request.AddUrlSegment("checkOutDateBegin", checkOutDateBegin.ToString(DateFormat));
                request.AddUrlSegment("checkOutDateEnd", checkOutDateEnd.ToString(DateFormat));
                request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(DateFormat));
                request.AddUrlSegment("recorDateEnd", recorDateEnd.ToString(DateFormat));
                request.AddUrlSegment("hotelRecID", hotelRecID.ToString());
                request.AddUrlSegment("buySale", buySale.ToString());
                request.AddUrlSegment("OperatorId", OperatorId.ToString());
                request.AddUrlSegment("RecId", RecId.ToString());
                request.AddUrlSegment("DirectlyHotel", DirectlyHotel.ToString());
                // ToString on a string returns the same text but throws NullReferenceException
                // when the string is null. That means regions, and every other string handled this
                // way below, must be non-null; pass an empty string to send an empty value.
                request.AddUrlSegment("regions", regions.ToString());
                request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
                request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
                request.AddUrlSegment("CurrencyId", CurrencyId.ToString());
                request.AddUrlSegment("Hesaplama", Hesaplama.ToString());
                request.AddUrlSegment("Durumu", Durumu.ToString());
                request.AddUrlSegment("fatura", fatura.ToString());
                request.AddUrlSegment("ControlDateBegin", ControlDateBegin.ToString(DateFormat));
                request.AddUrlSegment("ControlDateEnd", ControlDateEnd.ToString(DateFormat));
                // A nullable bool prints as True or False, and as an empty string when it has no
                // value. For example, control = null sends control= with nothing after it, while
                // iade = false sends iade=False. This lets these five filters express a third,
                // unset state.
                request.AddUrlSegment("control", control.ToString());
                request.AddUrlSegment("iade", iade.ToString());
                request.AddUrlSegment("Transfer", Transfer.ToString());
                request.AddUrlSegment("paket", paket.ToString());
                request.AddUrlSegment("otelextra", otelextra.ToString());
                request.AddUrlSegment("operatorGroupId", operatorGroupId.ToString());
                request.AddUrlSegment("InvoiceNo", InvoiceNo.ToString());
                request.AddUrlSegment("Ballon", Ballon.ToString());
                request.AddUrlSegment("ResType", ResType.ToString());
                request.AddUrlSegment("ResStatus", ResStatus.ToString());
                // Plain bools such as KB, showInvoice and proforma have no null state, so they
                // always send True or False.
                request.AddUrlSegment("KB", KB.ToString());
                request.AddUrlSegment("HtConfirme", HtConfirme.ToString());
                request.AddUrlSegment("OpConfirme", OpConfirme.ToString());
                request.AddUrlSegment("InvDateBegin", InvDateBegin.ToString(DateFormat));
                request.AddUrlSegment("InvDateEnd", InvDateEnd.ToString(DateFormat));
                request.AddUrlSegment("ResBeginDateBegin", ResBeginDateBegin.ToString(DateFormat));
                request.AddUrlSegment("ResBeginDateEnd", ResBeginDateEnd.ToString(DateFormat));
                request.AddUrlSegment("ResEndDateBegin", ResEndDateBegin.ToString(DateFormat));
                request.AddUrlSegment("ResEndDateEnd", ResEndDateEnd.ToString(DateFormat));
                request.AddUrlSegment("IntegState", IntegState.ToString());
                request.AddUrlSegment("showInvoice", showInvoice.ToString());
                request.AddUrlSegment("packetType", packetType.ToString());
                request.AddUrlSegment("packetStle", packetStle.ToString());
                request.AddUrlSegment("InvoiceDiff", InvoiceDiff.ToString());
                request.AddUrlSegment("pansion", pansion.ToString());
                request.AddUrlSegment("roomtype", roomtype.ToString());
                request.AddUrlSegment("room", room.ToString());
                request.AddUrlSegment("AccommDiscount", AccommDiscount.ToString());
                request.AddUrlSegment("TrfDiscount", TrfDiscount.ToString());
                request.AddUrlSegment("Code1", Code1.ToString());
                request.AddUrlSegment("Code2", Code2.ToString());
                request.AddUrlSegment("Code3", Code3.ToString());
                request.AddUrlSegment("HandlingFee", HandlingFee.ToString());
                // ShowComp is a byte, so it is always sent as a number from 0 to 255.
                request.AddUrlSegment("ShowComp", ShowComp.ToString());
                request.AddUrlSegment("OnlyId", OnlyId.ToString());
                request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
                request.AddUrlSegment("ParityCurrId", ParityCurrId.ToString());
                request.AddUrlSegment("match", match.ToString());
                request.AddUrlSegment("InvAmount", InvAmount.ToString());
                request.AddUrlSegment("PacketId", PacketId.ToString());
                request.AddUrlSegment("FlightId", FlightId.ToString());
                request.AddUrlSegment("firstname", firstname.ToString());
                request.AddUrlSegment("lastname", lastname.ToString());
                // The group and invoice codes are passed without ToString, so a null here does not
                // throw inside this method; it goes to AddUrlSegment as is.
                request.AddUrlSegment("groupCode1", groupCode1);
                request.AddUrlSegment("groupCode2", groupCode2);
                request.AddUrlSegment("groupCode3", groupCode3);
                request.AddUrlSegment("groupCode4", groupCode4);
                request.AddUrlSegment("groupCode5", groupCode5);
                request.AddUrlSegment("invoiceCode1", invoiceCode1);
                request.AddUrlSegment("invoiceCode2", invoiceCode2);
                // invoiceCodeDate is a single date rather than a begin and end pair, but it is
                // formatted with the same DateFormat as the ranges.
                request.AddUrlSegment("invoiceCodeDate", invoiceCodeDate.ToString(DateFormat));
                request.AddUrlSegment("quata", quata.ToString());
                request.AddUrlSegment("receivedInvoice", receivedInvoice.ToString());
                request.AddUrlSegment("recordSource", recordSource.ToString());
                request.AddUrlSegment("InvRecordDate", InvRecordDate.ToString(DateFormat));
                request.AddUrlSegment("InvRecordDateEnd", InvRecordDateEnd.ToString(DateFormat));
                request.AddUrlSegment("RecType", RecType.ToString());
                request.AddUrlSegment("updateDateBegin", updateDateBegin.ToString(DateFormat));
                request.AddUrlSegment("updateDateEnd", updateDateEnd.ToString(DateFormat));
                request.AddUrlSegment("proforma", proforma.ToString());
                // The voucher list goes in the body, not the query, so the number of vouchers does
                // not add to the URL length.
                request.AddBody(Voucher);
                return request;
            }
        #endregion
        /// <summary>
        /// Returns InvoiceCalc rows for the filter set. Arguments are forwarded unchanged and in
        /// the same order to the builder. Adding or removing a filter therefore means changing both
        /// signatures, the template and the matching AddUrlSegment call together.
        /// </summary>
        public List<InvoiceCalc> GetInvoiceCalcList(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, int hotelRecID, short buySale, int OperatorId, int RecId, int DirectlyHotel, List<string> Voucher, string regions, int RegionGroupId, int HotelGroupId, int CurrencyId, int Hesaplama, int Durumu, int fatura, DateTime ControlDateBegin, DateTime ControlDateEnd, bool? control, bool? iade, bool? Transfer, bool? paket, bool? otelextra, int operatorGroupId, string InvoiceNo, string Ballon, string ResType, string ResStatus, bool KB, string HtConfirme, string OpConfirme, DateTime InvDateBegin, DateTime InvDateEnd, DateTime ResBeginDateBegin, DateTime ResBeginDateEnd, DateTime ResEndDateBegin, DateTime ResEndDateEnd, int IntegState, bool showInvoice, string packetType, string packetStle, bool InvoiceDiff, string pansion, string roomtype, string room, bool AccommDiscount, bool TrfDiscount, string Code1, string Code2, string Code3, bool HandlingFee, byte ShowComp, int OnlyId, string MainRegionId, int ParityCurrId, string match, bool InvAmount, int PacketId, int FlightId, string firstname, string lastname, string groupCode1, string groupCode2, string groupCode3, string groupCode4, string groupCode5, string invoiceCode1, string invoiceCode2, DateTime invoiceCodeDate, string quata, int receivedInvoice, string recordSource, DateTime InvRecordDate, DateTime InvRecordDateEnd, int RecType, DateTime updateDateBegin, DateTime updateDateEnd, bool proforma)
        {
            RestRequest request = GetInvoiceCalcListRestRequest(checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, recordDateBegin, recorDateEnd, hotelRecID, buySale, OperatorId, RecId, DirectlyHotel, Voucher, regions, RegionGroupId, HotelGroupId, CurrencyId, Hesaplama, Durumu, fatura, ControlDateBegin, ControlDateEnd, control, iade, Transfer, paket, otelextra, operatorGroupId, InvoiceNo, Ballon, ResType, ResStatus, KB, HtConfirme, OpConfirme, InvDateBegin, InvDateEnd, ResBeginDateBegin, ResBeginDateEnd, ResEndDateBegin, ResEndDateEnd, IntegState, showInvoice, packetType, packetStle, InvoiceDiff, pansion, roomtype, room, AccommDiscount, TrfDiscount, Code1, Code2, Code3, HandlingFee, ShowComp, OnlyId, MainRegionId, ParityCurrId, match, InvAmount, PacketId, FlightId, firstname, lastname, groupCode1, groupCode2, groupCode3, groupCode4, groupCode5, invoiceCode1, invoiceCode2, invoiceCodeDate, quata, receivedInvoice, recordSource, InvRecordDate, InvRecordDateEnd, RecType, updateDateBegin, updateDateEnd, proforma);
            // RestSharp's Timeout is in milliseconds, so 3000000 allows up to 50 minutes. It is
            // assigned on Client rather than on this request.
            Client.Timeout = 3000000;
            // Execute is synchronous, so the caller is blocked until a response arrives or the
            // timeout passes.
            var response = Client.Execute(request);

            // Any status other than 200 goes to HandleError. If HandleError returns instead of
            // throwing, execution goes on and the code below deserializes the same content.
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            // The content is read as a JSON array of InvoiceCalc and returned exactly as
            // deserialized, with no substitution for null or empty results.
            List<InvoiceCalc> result = JsonConvert.DeserializeObject<List<InvoiceCalc>>(response.Content);
            return result;
        }

        #region RestRequest
            /// <summary>
            /// Builds a POST that pairs one status value in the query with the whole list of
            /// invoice ids in the JSON body, so the list can be any length without touching the
            /// URL.
            /// </summary>
            private RestRequest UpdateInvoiceCurrentStatusRequest(List<int> invoices, int value)
            {
                RestRequest request = new RestRequest("Service1/UpdateInvoiceCurrentStatus?value={value}", Method.POST);
                request.RequestFormat = RestSharp.DataFormat.Json;
                request.JsonSerializer = new JsonSerializer();
                // value is the only placeholder in this template. The ids are not named in the URL
                // at all.
                request.AddUrlSegment("value", value.ToString());
                request.AddBody(invoices);
                return request;
            }
        #endregion
        /// <summary>
        /// Sends the status update and returns the service's returnMessage. Error handling and
        /// deserialization follow the same pattern as GetInvoiceCalcList, but this call keeps
        /// Client's existing timeout.
        /// </summary>
        public returnMessage UpdateInvoiceCurrentStatus(List<int> invoices, int value)
        {
            RestRequest request = UpdateInvoiceCurrentStatusRequest(invoices, value);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Builds a GET that narrows invoice detail rows by three date ranges plus board, room
        /// type, hotel and operator ids. All values are ints or dates, so none of the ToString
        /// calls here can throw on null.
        /// </summary>
        private RestRequest GetInvoiceDetailRestRequest(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, int boardId, int hotelRoomTypeId, int hotelRecID, int operatorId)
        {
            RestRequest request = new RestRequest("Service1/GetInvoiceDetail?checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&checkOutDateBegin={checkOutDateBegin}&checkOutDateEnd={checkOutDateEnd}&recordDateBegin={recordDateBegin}&recorDateEnd={recorDateEnd}&boardId={boardId}&hotelRoomTypeId={hotelRoomTypeId}&hotelRecID={hotelRecID}&operatorId={operatorId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(DateFormat));
            request.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(DateFormat));
            request.AddUrlSegment("checkOutDateBegin", checkOutDateBegin.ToString(DateFormat));
            request.AddUrlSegment("checkOutDateEnd", checkOutDateEnd.ToString(DateFormat));
            request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(DateFormat));
            request.AddUrlSegment("recorDateEnd", recorDateEnd.ToString(DateFormat));
            request.AddUrlSegment("boardId", boardId.ToString());
            request.AddUrlSegment("hotelRoomTypeId", hotelRoomTypeId.ToString());
            request.AddUrlSegment("hotelRecID", hotelRecID.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns InvoiceCalcRow items for the filters, which is a different element type from the
        /// InvoiceCalc list of GetInvoiceCalcList.
        /// </summary>
        public List<InvoiceCalcRow> GetInvoiceDetail(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, DateTime recordDateBegin, DateTime recorDateEnd, int boardId, int hotelRoomTypeId, int hotelRecID, int operatorId)
        {
            RestRequest request = GetInvoiceDetailRestRequest(checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, recordDateBegin, recorDateEnd, boardId, hotelRoomTypeId, hotelRecID, operatorId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<InvoiceCalcRow> result = JsonConvert.DeserializeObject<List<InvoiceCalcRow>>(response.Content);
            return result;
        }

        /// <summary>
        /// RecId is the only input. The endpoint path keeps the Matcht spelling, so it must stay as
        /// is to reach the same route.
        /// </summary>
        private RestRequest GetInvoiceMatchtRestRequest(int RecId)
        {
            RestRequest request = new RestRequest("Service1/GetInvoiceMatcht?RecId={RecId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single InvoiceMatch object rather than a list, and deserializes it after the
        /// usual status check.
        /// </summary>
        public InvoiceMatch GetInvoiceMatcht(int RecId)
        {
            RestRequest request = GetInvoiceMatchtRestRequest(RecId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            InvoiceMatch result = JsonConvert.DeserializeObject<InvoiceMatch>(response.Content);
            return result;
        }

        /// <summary>
        /// Declared before its builder, which has no effect in C#. Sends the RecId and AccInt pair
        /// and returns the service's returnMessage.
        /// </summary>
        public returnMessage UpdateAccIntStatus(int RecId, int AccInt)
        {
            RestRequest request = UpdateAccIntStatusRestRequest(RecId, AccInt);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// Issued as a GET, with both ints in the query string and no body.
        /// </summary>
        private RestRequest UpdateAccIntStatusRestRequest(int RecId, int AccInt)
        {
            RestRequest request = new RestRequest("Service1/UpdateAccIntStatus?RecId={RecId}&AccInt={AccInt}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("AccInt", AccInt.ToString());
            return request;
        }

        /// <summary>
        /// IvoiceControlId is spelled this way in the parameter, the template and the segment name,
        /// and the three must stay in step. InvoiceNo goes through ToString, so a null InvoiceNo
        /// throws here before any request is sent.
        /// </summary>
        private RestRequest GetInvoiceMatchtListRestRequest(int IvoiceControlId, int OnlyTransferId, int BuySale, string InvoiceNo, int ResDetailId, int TourVehicleId, int vRentId, bool reclamation)
        {
            RestRequest request = new RestRequest("Service1/GetInvoiceMatchtList?IvoiceControlId={IvoiceControlId}&OnlyTransferId={OnlyTransferId}&BuySale={BuySale}&InvoiceNo={InvoiceNo}&ResDetailId={ResDetailId}&TourVehicleId={TourVehicleId}&vRentId={vRentId}&reclamation={reclamation}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("IvoiceControlId", IvoiceControlId.ToString());
            request.AddUrlSegment("OnlyTransferId", OnlyTransferId.ToString());
            request.AddUrlSegment("BuySale", BuySale.ToString());
            request.AddUrlSegment("InvoiceNo", InvoiceNo.ToString());
            request.AddUrlSegment("ResDetailId", ResDetailId.ToString());
            request.AddUrlSegment("TourVehicleId", TourVehicleId.ToString());
            request.AddUrlSegment("vRentId", vRentId.ToString());
            // reclamation is a plain bool, so it always sends True or False.
            request.AddUrlSegment("reclamation", reclamation.ToString());
            return request;
        }
        /// <summary>
        /// reclamation defaults to false, which sends reclamation=False. The other seven arguments
        /// are required.
        /// </summary>
        public List<InvoiceMatch> GetInvoiceMatchtList(int IvoiceControlId, int OnlyTransferId, int BuySale, string InvoiceNo, int ResDetailId, int TourVehicleId, int vRentId, bool reclamation = false)
        {
            RestRequest request = GetInvoiceMatchtListRestRequest(IvoiceControlId, OnlyTransferId, BuySale, InvoiceNo, ResDetailId, TourVehicleId, vRentId, reclamation);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<InvoiceMatch> result = JsonConvert.DeserializeObject<List<InvoiceMatch>>(response.Content);
            return result;
        }

        /// <summary>
        /// Segments are added in a different order from the template. That works because each
        /// placeholder is matched by name, not by position.
        /// </summary>
        private RestRequest GetInvoiceMatchtListRestRequest2(int RecId, bool AccInt)
        {
            RestRequest request = new RestRequest("Service1/GetInvoiceMatchtList2?RecId={RecId}&AccInt={AccInt}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AccInt here is a bool and sends True or False, unlike the int AccInt that
            // UpdateAccIntStatus sends as a number.
            request.AddUrlSegment("AccInt", AccInt.ToString());
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a list of InvoiceMatch for one RecId, while GetInvoiceMatcht returns a single
        /// InvoiceMatch for the same kind of key.
        /// </summary>
        public List<InvoiceMatch> GetInvoiceMatchtList2(int RecId, bool AccInt)
        {
            RestRequest request = GetInvoiceMatchtListRestRequest2(RecId, AccInt);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<InvoiceMatch> result = JsonConvert.DeserializeObject<List<InvoiceMatch>>(response.Content);
            return result;
        }


        /// <summary>
        /// recId uses a lower-case r here, while other builders use RecId or RecID. Each segment
        /// name only has to match its own template.
        /// </summary>
        private RestRequest GetLanguageRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Service1/GetLanguage?recId={recId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a single Language object after the usual status check.
        /// </summary>
        public Language GetLanguage(int recId)
        {
            RestRequest request = GetLanguageRestRequest(recId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            Language result = JsonConvert.DeserializeObject<Language>(response.Content);
            return result;
        }

        /// <summary>
        /// Takes no parameters: the path alone picks the endpoint, and the request carries no query
        /// values and no body.
        /// </summary>
        private RestRequest GetLanguagelistRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetLanguagelist", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns every Language the endpoint sends, as a list.
        /// </summary>
        public List<Language> GetLanguagelist()
        {
            RestRequest request = GetLanguagelistRestRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<Language> result = JsonConvert.DeserializeObject<List<Language>>(response.Content);
            return result;
        }

        /// <summary>
        /// The path keeps the same lower-case first letter as the method name.
        /// </summary>
        private RestRequest getLanguageListByGuideRestRequest()
        {
            RestRequest request = new RestRequest("Service1/getLanguageListByGuide", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// The elements are GuidLanguage, a different type from the Language items of
        /// GetLanguagelist.
        /// </summary>
        public List<GuidLanguage> getLanguageListByGuide()
        {
            RestRequest request = getLanguageListByGuideRestRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<GuidLanguage> result = JsonConvert.DeserializeObject<List<GuidLanguage>>(response.Content);
            return result;
        }

        private RestRequest GetLastColorRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetLastColor", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the service's answer as a plain string.
        /// </summary>
        public string GetLastColor()
        {
            RestRequest request = GetLastColorRestRequest();
            var response = Client.Execute(request);
            // Unlike the list and object calls, this one does not check the status code. The
            // content is deserialized straight away as a JSON string value, so a response that is
            // not a JSON string is handed to the deserializer as is.
            string result = JsonConvert.DeserializeObject<string>(response.Content);
            return result;
        }


        private RestRequest getLastVoucherRestRequest(int operatorId)
        {
            // This builder and the next use the Reservation path instead of Service1, so they
            // reach a different route prefix on the same Client.
            RestRequest request = new RestRequest("Reservation/getLastVoucher?operatorId={operatorId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a string for one operatorId.
        /// </summary>
        public string getLastVoucher(int operatorId)
        {
            RestRequest request = getLastVoucherRestRequest(operatorId);
            var response = Client.Execute(request);

            // As in GetLastColor, there is no status check; the content is read directly as a JSON
            // string.
            string result = JsonConvert.DeserializeObject<string>(response.Content);
            return result;
        }

        private RestRequest GetOnlyTransferLastVoucherRestRequest(int operatorId)
        {
            // Same shape as getLastVoucherRestRequest, differing only in the endpoint name under
            // the Reservation path.
            RestRequest request = new RestRequest("Reservation/GetOnlyTransferLastVoucher?operatorId={operatorId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("operatorId", operatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns a string for one operatorId, read the same way as getLastVoucher.
        /// </summary>
        public string GetOnlyTransferLastVoucher(int operatorId)
        {
            RestRequest request = GetOnlyTransferLastVoucherRestRequest(operatorId);
            var response = Client.Execute(request);

            // No status check here either; whatever content comes back goes straight to the
            // deserializer as a JSON string.
            string result = JsonConvert.DeserializeObject<string>(response.Content);
            return result;
        }

        private RestRequest GetLimitListRestRequest(int RecID)
        {
            // Spelled RecID, with a capital D, in both the template and the segment name, which
            // differs from the RecId used elsewhere in this class.
            RestRequest request = new RestRequest("Service1/GetLimitList?RecID={RecID}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecID", RecID.ToString());
            return request;
        }
        /// <summary>
        /// Returns the TourDateLimit list for one RecID after the usual status check and
        /// deserialization.
        /// </summary>
        public List<TourDateLimit> GetLimitList(int RecID)
        {
            RestRequest request = GetLimitListRestRequest(RecID);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            List<TourDateLimit> result = JsonConvert.DeserializeObject<List<TourDateLimit>>(response.Content);
            return result;
        }

    }
}
