/*
 * Wraps a set of remote web API endpoints as blocking method calls on the shared Client. Most of
 * them are PUT updates, plus two GETs for product plan templates. Each public method asks a
 * private builder for a RestRequest, executes it, passes any non-200 response to HandleError, and
 * then parses the response text with Newtonsoft into a returnMessage or a data type. The builders
 * set JSON format and a JSON serializer. They attach any object or id list as the request body and
 * fill the {name} placeholders in the resource with AddUrlSegment. Every date placeholder is
 * formatted with the class's DateFormat.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using RestSharp.Serialization;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System;
using System.Collections.Generic;
using System.Net;
namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Gets the request from UpdateGuideHotelInfoRestRequest, runs it synchronously, and parses
        /// the reply into a returnMessage.
        /// </summary>
        public returnMessage UpdateGuideHotelInfo(List<GuideHotelInfo> oGuideHotelInfo)
        {
            var request = UpdateGuideHotelInfoRestRequest(oGuideHotelInfo);
            var response = Client.Execute(request);
            // Any status other than 200 goes to HandleError, including other success codes such as
            // 201 or 204. If HandleError returns instead of throwing, execution falls through and
            // the content is still deserialized.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            // Content is the raw response text, and Newtonsoft fills returnMessage by matching
            // JSON property names.
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the GuideInfoTime as the JSON body of a PUT to Service1/UpdateGuideInfoTime, with
        /// no query values.
        /// </summary>
        private RestRequest UpdateGuideInfoTimeRestRequest( GuideInfoTime oGit)
        {
            var request = new RestRequest("Service1/UpdateGuideInfoTime", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            // AddBody on the next line uses this serializer because RequestFormat is Json. The
            // serializer must therefore be set before the body is added.
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGit);
            return request;
        }
        /// <summary>
        /// Same execute, check and parse sequence as the other update calls, using the
        /// GuideInfoTime builder.
        /// </summary>
        public returnMessage UpdateGuideInfoTime(GuideInfoTime oGit)
        {
            var request = UpdateGuideInfoTimeRestRequest( oGit);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Carries all five values in the query string and sends no body. For example, id 42 and
        /// isOnlyTransfer true become "id=42" and "isOnlyTransfer=True", because bool.ToString
        /// gives "True".
        /// </summary>
        private RestRequest UpdateInvoiceCodeRequest( int id,  string code1,  string code2,  DateTime codeDate, bool isOnlyTransfer)
        {
            var request = new RestRequest("Service1/UpdateInvoiceCode?id={id}&code1={code1}&code2={code2}&codeDate={codeDate}&isOnlyTransfer={isOnlyTransfer}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("id", id.ToString());
            // Calling ToString on a null string throws NullReferenceException here, before
            // anything is sent. The same holds for code2, VoucherNo and formName in the other
            // builders.
            request.AddUrlSegment("code1", code1.ToString());
            request.AddUrlSegment("code2", code2.ToString());
            // The date is written with the shared DateFormat, so codeDate, VoucherDate and
            // prepaymentDate all reach the server in one layout.
            request.AddUrlSegment("codeDate", codeDate.ToString(DateFormat));
            request.AddUrlSegment("isOnlyTransfer", isOnlyTransfer.ToString());
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the invoice code update built above.
        /// </summary>
        public returnMessage UpdateInvoiceCode(int id,  string code1,  string code2,  DateTime codeDate, bool isOnlyTransfer)
        {
            var request = UpdateInvoiceCodeRequest( id,  code1,  code2,  codeDate, isOnlyTransfer);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends data both ways at once: the id list becomes a JSON array body, for example [3, 7]
        /// as "[3,7]", while the voucher date and number go in the query string.
        /// </summary>
        private RestRequest UpdateGuidePaymentRestRequest( List<int> recIdes,  DateTime VoucherDate,  string VoucherNo)
        {
            var request = new RestRequest("Service1/UpdateGuidePayment?VoucherDate={VoucherDate}&VoucherNo={VoucherNo}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(recIdes);
            request.AddUrlSegment("VoucherDate", VoucherDate.ToString(DateFormat));
            request.AddUrlSegment("VoucherNo", VoucherNo.ToString());
            return request;
        }
        /// <summary>
        /// Runs the guide payment PUT and parses the reply into a returnMessage.
        /// </summary>
        public returnMessage UpdateGuidePayment( List<int> recIdes,  DateTime VoucherDate,  string VoucherNo)
        {
            var request = UpdateGuidePaymentRestRequest( recIdes,  VoucherDate,  VoucherNo);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Same shape as the guide payment builder: id list in the body, voucher date and number in
        /// the query. Only the route differs, so a change to one usually belongs in both.
        /// </summary>
        private RestRequest UpdateGuideSettleRestRequest( List<int> recIdes,  DateTime VoucherDate,  string VoucherNo)
        {
            var request = new RestRequest("Service1/UpdateGuideSettle?VoucherDate={VoucherDate}&VoucherNo={VoucherNo}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(recIdes);
            request.AddUrlSegment("VoucherDate", VoucherDate.ToString(DateFormat));
            request.AddUrlSegment("VoucherNo", VoucherNo.ToString());
            return request;
        }
        /// <summary>
        /// Runs the guide settle PUT and parses the reply into a returnMessage.
        /// </summary>
        public returnMessage UpdateGuideSettle( List<int> recIdes,  DateTime VoucherDate,  string VoucherNo)
        {
            var request = UpdateGuideSettleRestRequest( recIdes,  VoucherDate,  VoucherNo);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the GuideType object as the JSON body of a PUT to Service1/UpdateGuideType.
        /// </summary>
        private RestRequest UpdateGuideTypeRestRequest( GuideType oGuideType)
        {
            var request = new RestRequest("Service1/UpdateGuideType", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGuideType);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the guide type update.
        /// </summary>
        public returnMessage UpdateGuideType( GuideType oGuideType)
        {
            var request = UpdateGuideTypeRestRequest( oGuideType);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// A GET with no body; recId travels only in the query. For example, recId 5 yields
        /// "Service1/GetProductTemplate?recId=5". The JSON settings only matter for bodies, so here
        /// they have no payload to act on.
        /// </summary>
        private RestRequest GetProductTemplateRestRequest( int recId)
        {
            var request = new RestRequest("Service1/GetProductTemplate?recId={recId}", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Unlike the update calls, the reply is parsed straight into a ProductPlanTemplate rather
        /// than a returnMessage.
        /// </summary>
        public ProductPlanTemplate GetProductTemplate( int recId)
        {
            var request = GetProductTemplateRestRequest( recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<ProductPlanTemplate>(response.Content);
            return obj;
        }
        /// <summary>
        /// A GET with neither body nor query values, asking for the full template list.
        /// </summary>
        private RestRequest GetProductTemplateListRestRequest()
        {
            var request = new RestRequest("Service1/GetProductTemplateList", Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// The response must be a JSON array; each element is mapped onto a ProductPlanTemplate in
        /// the returned list.
        /// </summary>
        public List<ProductPlanTemplate> GetProductTemplateList()
        {
            var request = GetProductTemplateListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<List<ProductPlanTemplate>>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the template object as the JSON body of a PUT to Service1/UpdateProductTemplate.
        /// </summary>
        private RestRequest UpdateProductTemplateRestRequest( ProductPlanTemplate oHotel)
        {
            var request = new RestRequest("Service1/UpdateProductTemplate", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oHotel);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the template update.
        /// </summary>
        public returnMessage UpdateProductTemplate( ProductPlanTemplate oHotel)
        {
            var request = UpdateProductTemplateRestRequest( oHotel);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the Hotel object as the JSON body of a PUT to Service1/UpdateHotel.
        /// </summary>
        private RestRequest UpdateHotelRestRequest( Hotel oHotel)
        {
            var request = new RestRequest("Service1/UpdateHotel", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oHotel);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the hotel update.
        /// </summary>
        public returnMessage UpdateHotel( Hotel oHotel)
        {
            var request = UpdateHotelRestRequest( oHotel);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the HotelCategory as the JSON body of a PUT to Service1/UpdateHotelCategory.
        /// </summary>
        private RestRequest UpdateHotelCategoryRestRequest( HotelCategory oCategory)
        {
            var request = new RestRequest("Service1/UpdateHotelCategory", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCategory);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the category update.
        /// </summary>
        public returnMessage UpdateHotelCategory( HotelCategory oCategory)
        {
            var request = UpdateHotelCategoryRestRequest( oCategory);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the HotelGroup as the JSON body of a PUT to Service1/UpdateHotelGroup.
        /// </summary>
        private RestRequest UpdateHotelGroupRestRequest( HotelGroup oHotelGroup)
        {
            var request = new RestRequest("Service1/UpdateHotelGroup", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oHotelGroup);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the hotel group update.
        /// </summary>
        public returnMessage UpdateHotelGroup( HotelGroup oHotelGroup)
        {
            var request = UpdateHotelGroupRestRequest( oHotelGroup);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Unlike most routes here, this one goes under Contract/ rather than Service1/, carrying a
        /// SpecialOrderGroup as the body.
        /// </summary>
        private RestRequest UpdateHotelOperatorListRestRequest( SpecialOrderGroup oOrder)
        {
            var request = new RestRequest("Contract/UpdateHotelOperatorList", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oOrder);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the operator list update.
        /// </summary>
        public returnMessage UpdateHotelOperatorList( SpecialOrderGroup oOrder)
        {
            var request = UpdateHotelOperatorListRestRequest( oOrder);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the HotelRoomType as the JSON body of a PUT to Service1/UpdateHotelRoomType.
        /// </summary>
        private RestRequest UpdateHotelRoomTypeRestRequest( HotelRoomType oRoom)
        {
            var request = new RestRequest("Service1/UpdateHotelRoomType", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oRoom);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the room type update.
        /// </summary>
        public returnMessage UpdateHotelRoomType( HotelRoomType oRoom)
        {
            var request = UpdateHotelRoomTypeRestRequest( oRoom);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the HotelTime as the JSON body of a PUT to Service1/UpdateHotelTime.
        /// </summary>
        private RestRequest UpdateHotelTimeRestRequest( HotelTime oHotelTime)
        {
            var request = new RestRequest("Service1/UpdateHotelTime", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oHotelTime);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the hotel time update.
        /// </summary>
        public returnMessage UpdateHotelTime( HotelTime oHotelTime)
        {
            var request = UpdateHotelTimeRestRequest( oHotelTime);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the TransferHotelPrice as the JSON body of a PUT to
        /// Service1/UpdateHotelTransferPrice.
        /// </summary>
        private RestRequest UpdateHotelTransferPriceRestRequest( TransferHotelPrice oTransfer)
        {
            var request = new RestRequest("Service1/UpdateHotelTransferPrice", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTransfer);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the transfer price update.
        /// </summary>
        public returnMessage UpdateHotelTransferPrice( TransferHotelPrice oTransfer)
        {
            var request = UpdateHotelTransferPriceRestRequest( oTransfer);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Uses the Reservation/ route. The detail ids form the JSON array body and confirme goes
        /// in the query. For example, ids [10, 11] with confirme 1 send body "[10,11]" to
        /// "Reservation/UpdateHtConfirme?confirme=1".
        /// </summary>
        private RestRequest UpdateHtConfirmeRestRequest( List<int> DetailId,  int confirme)
        {
            var request = new RestRequest("Reservation/UpdateHtConfirme?confirme={confirme}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(DetailId);
            request.AddUrlSegment("confirme", confirme.ToString());
            return request;
        }
        /// <summary>
        /// Applies one confirme value to every detail id in the list with a single request.
        /// </summary>
        public returnMessage UpdateHtConfirme( List<int> DetailId,  int confirme)
        {
            var request = UpdateHtConfirmeRestRequest( DetailId,  confirme);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends three integers in the query string and no body. For example, 7, 3 and 1 give
        /// "reservationDetailId=7&amp;ContractId=3&amp;BuySale=1".
        /// </summary>
        private RestRequest UpdateInvoiceCurrenciesRestRequest( int reservationDetailId,  int ContractId,  int BuySale)
        {
            var request = new RestRequest("Service1/UpdateInvoiceCurrencies?reservationDetailId={reservationDetailId}&ContractId={ContractId}&BuySale={BuySale}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());
            request.AddUrlSegment("ContractId", ContractId.ToString());
            request.AddUrlSegment("BuySale", BuySale.ToString());
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the currency update of one reservation detail.
        /// </summary>
        public returnMessage UpdateInvoiceCurrencies( int reservationDetailId,  int ContractId,  int BuySale)
        {
            var request = UpdateInvoiceCurrenciesRestRequest( reservationDetailId,  ContractId,  BuySale);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Uses the Tour/ route. The supplier invoice list forms the JSON array body and formName
        /// goes in the query.
        /// </summary>
        private RestRequest UpdateInvoiceListRestRequest( List<SupplierInvoice> oInvoiceList,  string formName)
        {
            var request = new RestRequest("Tour/UpdateInvoiceList?formName={formName}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oInvoiceList);
            request.AddUrlSegment("formName", formName.ToString());
            return request;
        }
        /// <summary>
        /// Sends the whole invoice list in one request and returns a single returnMessage for it.
        /// </summary>
        public returnMessage UpdateInvoiceList( List<SupplierInvoice> oInvoiceList,  string formName)
        {
            var request = UpdateInvoiceListRestRequest( oInvoiceList,  formName);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// The match list forms the body, while savetype and prepaymentDate go in the query. The
        /// date is formatted with DateFormat, as in the voucher builders.
        /// </summary>
        private RestRequest UpdateInvoiceMatchtListRestRequest( List<InvoiceMatch> InvoiceMatchList,  int savetype,  DateTime prepaymentDate)
        {
            var request = new RestRequest("Service1/UpdateInvoiceMatchtList?savetype={savetype}&prepaymentDate={prepaymentDate}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(InvoiceMatchList);
            request.AddUrlSegment("savetype", savetype.ToString());
            request.AddUrlSegment("prepaymentDate", prepaymentDate.ToString(DateFormat));
            return request;
        }
        /// <summary>
        /// Runs the list match update and parses the reply into a returnMessage.
        /// </summary>
        public returnMessage UpdateInvoiceMatchtList( List<InvoiceMatch> InvoiceMatchList,  int savetype,  DateTime prepaymentDate)
        {
            var request = UpdateInvoiceMatchtListRestRequest( InvoiceMatchList,  savetype,  prepaymentDate);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends a single InvoiceMatch as the JSON body. This is the one-item counterpart of the
        /// list route above, and has no query values.
        /// </summary>
        private RestRequest UpdateInvoiceMatchtRestRequest( InvoiceMatch oMatch)
        {
            var request = new RestRequest("Service1/UpdateInvoiceMatcht", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oMatch);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the single match update.
        /// </summary>
        public returnMessage UpdateInvoiceMatcht( InvoiceMatch oMatch)
        {
            var request = UpdateInvoiceMatchtRestRequest( oMatch);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the Language as the JSON body of a PUT to Service1/UpdateLanguage.
        /// </summary>
        private RestRequest UpdateLanguageRestRequest( Language oLanguage)
        {
            var request = new RestRequest("Service1/UpdateLanguage", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oLanguage);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the language update.
        /// </summary>
        public returnMessage UpdateLanguage( Language oLanguage)
        {
            var request = UpdateLanguageRestRequest( oLanguage);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the LoginInfo as the JSON body of a PUT to Service1/UpdateLoginInfo.
        /// </summary>
        private RestRequest UpdateLoginInfoRestRequest( LoginInfo oInfo)
        {
            var request = new RestRequest("Service1/UpdateLoginInfo", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oInfo);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the login record update.
        /// </summary>
        public returnMessage UpdateLoginInfo( LoginInfo oInfo)
        {
            var request = UpdateLoginInfoRestRequest( oInfo);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// A PUT with no body; recId travels only in the query.
        /// </summary>
        private RestRequest UpdateLoginInfoLogoutRestRequest( int recId)
        {
            var request = new RestRequest("Service1/UpdateLoginInfoLogout?recId={recId}", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Returns nothing. The result of Client.Execute is discarded, so HandleError is never
        /// called and the caller cannot see the status or any content.
        /// </summary>
        public void UpdateLoginInfoLogout( int recId)
        {
            var request = UpdateLoginInfoLogoutRestRequest( recId);
            Client.Execute(request);
        }
        /// <summary>
        /// Sends the MainRegion as the JSON body of a PUT to Service1/UpdateMainRegion.
        /// </summary>
        private RestRequest UpdateMainRegionRestRequest( MainRegion oMainRegion)
        {
            var request = new RestRequest("Service1/UpdateMainRegion", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oMainRegion);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the main region update.
        /// </summary>
        public returnMessage UpdateMainRegion( MainRegion oMainRegion)
        {
            var request = UpdateMainRegionRestRequest( oMainRegion);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the Market as the JSON body of a PUT to Service1/UpdateMarket.
        /// </summary>
        private RestRequest UpdateMarketRestRequest( Market oMarket)
        {
            var request = new RestRequest("Service1/UpdateMarket", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oMarket);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the market update.
        /// </summary>
        public returnMessage UpdateMarket( Market oMarket)
        {
            var request = UpdateMarketRestRequest( oMarket);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
        /// <summary>
        /// Sends the MeetingPlace as the JSON body of a PUT to Service1/UpdateMeetingPlace.
        /// </summary>
        private RestRequest UpdateMeetingPlaceRestRequest( MeetingPlace oMeetingPlace)
        {
            var request = new RestRequest("Service1/UpdateMeetingPlace", Method.PUT);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oMeetingPlace);
            return request;
        }
        /// <summary>
        /// Returns the server's returnMessage for the meeting place update, after the same status
        /// check as the other calls.
        /// </summary>
        public returnMessage UpdateMeetingPlace( MeetingPlace oMeetingPlace)
        {
            var request = UpdateMeetingPlaceRestRequest( oMeetingPlace);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);  
            var obj = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return obj;
        }
    }
}
