/*
 * Wraps web API calls in callback-style methods. Each method gets a request from its matching
 * builder and awaits the response body as a string through Client.GetContentAsync. It then
 * deserializes that string with Json.NET using the shared JsonSerializerSettings and hands the
 * object to the success callback. List endpoints yield typed lists, while most update and control
 * endpoints yield a returnMessage. Every method is async void, so callers get no Task: the result
 * comes back only through the callback, which runs after the await and so usually after the method
 * has returned. loginAsync is the only method here that assigns client properties directly,
 * storing the credentials before its request is built.
 */
using Newtonsoft.Json;
using RestSharp;
using Renlator.Agency.WebApiClient.Classes;
using RestSharp.Deserializers;
using RestSharp.Extensions;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using Parameter = Renlator.Agency.Data.Parameter;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
		/// <summary>
		/// Fetches the user list, expecting a JSON array of User objects in the body. If the body
		/// is the JSON literal null, success receives null rather than an empty list, so callbacks
		/// should check before iterating.
		/// </summary>
		public async void GetUserlistAsync(Action<List<User>> success)
        {
            var req = GetUserlistRestRequest();
            // The method yields at this await, so the caller's next statements run before success
            // is invoked. Because the method is async void, an exception from this call or from
            // deserialization cannot be caught by a try block placed around the call.
            var cnt = await Client.GetContentAsync(req);
            // JsonSerializerSettings is the single class-wide instance used by every method in
            // this file, so changing it changes how all of these responses are read.
            var result = JsonConvert.DeserializeObject<List<User>>(cnt, JsonSerializerSettings);
            // success must not be null: it is invoked unconditionally, and only after the request
            // has already completed.
            success(result);
        }
        /// <summary>
        /// Same flow as GetUserlistAsync, but the body is read as a list of VehicleCompany objects.
        /// </summary>
        public async void GetVehicleCompanylistAsync(Action<List<VehicleCompany>> success)
        {
            var req = GetVehicleCompanylistRestRequest();
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<VehicleCompany>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Retrieves vehicles as a List&lt;Vehicle&gt;; an empty JSON array yields an empty list,
        /// not null.
        /// </summary>
        public async void GetVehiclelistAsync(Action<List<Vehicle>> success)
        {
            var req = GetVehiclelistRestRequest();
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<Vehicle>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Vehicle types follow the same build, await, deserialize and callback sequence.
        /// </summary>
        public async void GetVehicleTypelistAsync(Action<List<VehicleType>> success)
        {
            var req = GetVehicleTypelistRestRequest();
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<VehicleType>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Reads the web user list; WebUser is a separate type from User, so the two list calls
        /// cannot share a callback.
        /// </summary>
        public async void GetWebUserlistAsync(Action<List<WebUser>> success)
        {
            var req = GetWebUserlistRestRequest();
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<WebUser>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Forwards the guide id, the date range and the hotel id to one request and returns the
        /// outcome as a returnMessage. This method does not compare beginDate with endDate, so a
        /// reversed range is sent as given.
        /// </summary>
        public async void GuideHotelControlAsync(int GuideId, DateTime beginDate, DateTime endDate, int HotelId, Action<returnMessage> success)
        {
            var req = GuideHotelControlRestRequest(GuideId, beginDate, endDate, HotelId);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Takes no input, so the request carries nothing from the caller; only the returnMessage
        /// reports what happened.
        /// </summary>
        public async void HotelReSortAsync(Action<returnMessage> success)
        {
            var req = HotelReSortRestRequest();
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// The invoice id list is handed to the builder unchanged; an empty or null list is not
        /// filtered out here.
        /// </summary>
        public async void KontrolTicketListAsync(List<int> InvoiceIdList, Action<returnMessage> success)
        {
            var req = KontrolTicketListRestRequest(InvoiceIdList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// type comes after the callback in this signature but before it in the builder call, so
        /// callers must pass it positionally after success.
        /// </summary>
        public async void LockTicketListAsync(List<int> ticketIdList, Action<returnMessage> success, int type)
        {
            var req = LockTicketListRestRequest(ticketIdList, type);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Logs in and reports the server's answer through a returnMessage.
        /// </summary>
        public async void loginAsync(string userName, string password, string PcName, string dbName, Action<returnMessage> success)
        {
            // The credentials are saved before the request exists, so they stay on the client even
            // if the login call throws or the server rejects it; nothing in this method resets
            // them.
            UserName = userName;
            Password = password;
            var req = loginRestRequest(userName, password, PcName, dbName);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            // A rejected login still comes back here as a deserialized returnMessage, so success
            // must inspect it rather than assume the call succeeded.
            success(result);
        }
        /// <summary>
        /// tableName and recId are both forwarded to the log request, and the entries come back as
        /// AgencyLog objects.
        /// </summary>
        public async void LoglistAsync(string tableName, int recId, Action<List<AgencyLog>> success)
        {
            var req = LoglistRestRequest(tableName, recId);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<AgencyLog>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// The hotel id here is a string, unlike the int HotelId of GuideHotelControlAsync. The
        /// response is read as SamCustomer records for the given StayDate.
        /// </summary>
        public async void CalnevexStayListAsync(DateTime StayDate, string CalnevexHotelId, Action<List<SamCustomer>> success)
        {
            var req = CalnevexStayListRestRequest(StayDate, CalnevexHotelId);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<SamCustomer>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// The calc flag travels with the customer list into the same request, and the reply is a
        /// returnMessage rather than recalculated customers.
        /// </summary>
        public async void ShopCalculateAsync(List<ShopCustomer> oShopCustomer, bool calc, Action<returnMessage> success)
        {
            var req = ShopCalculateRestRequest(oShopCustomer, calc);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Deletes tour dates identified only by their int ids.
        /// </summary>
        public async void TourDateMultiDeleteAsync(List<int> idler, Action<returnMessage> success)
        {
            var req = TourDateMultiDeleteRestRequest(idler);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Variant of TourDateMultiDeleteAsync that sends whole TourDate objects instead of ids,
        /// through a separate request builder.
        /// </summary>
        public async void TourDateMultiDelete2Async(List<TourDate> idler, Action<returnMessage> success)
        {
            var req = TourDateMultiDelete2RestRequest(idler);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Sends one accommodation type and returns only a returnMessage, not the updated object.
        /// </summary>
        public async void updateAccommodationTypeAsync(AccommodationType oType, Action<returnMessage> success)
        {
            var req = updateAccommodationTypeRestRequest(oType);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// List form of the accommodation type update; the reply is still a single returnMessage
        /// for the whole batch.
        /// </summary>
        public async void updateAccommodationTypeListAsync(List<AccommodationType> oList, Action<returnMessage> success)
        {
            var req = updateAccommodationTypeListRestRequest(oList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Unlike updateAccommodationTypeListAsync, the reply is deserialized back into a list of
        /// AccommodationType.
        /// </summary>
        public async void updateAccommodationTypeListWithReturnAsync(List<AccommodationType> oList, Action<List<AccommodationType>> success)
        {
            var req = updateAccommodationTypeListWithReturnRestRequest(oList);
            var cnt = await Client.GetContentAsync(req);
            // Deserialization builds new objects, so oList itself is not changed by this call.
            // Whatever the server returns is visible only in the list passed to success.
            var result = JsonConvert.DeserializeObject<List<AccommodationType>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Authority updates follow the single-object update pattern: send one entity, receive a
        /// returnMessage.
        /// </summary>
        public async void UpdateAuthorityAsync(Authority oAuthority, Action<returnMessage> success)
        {
            var req = UpdateAuthorityRestRequest(oAuthority);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Sends one Bank through its own request builder; the callback gets a returnMessage.
        /// </summary>
        public async void UpdateBankAsync(Bank oBank, Action<returnMessage> success)
        {
            var req = UpdateBankRestRequest(oBank);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Board update, same single-object pattern as UpdateBankAsync.
        /// </summary>
        public async void UpdateBoardAsync(Board oBoard, Action<returnMessage> success)
        {
            var req = UpdateBoardRestRequest(oBoard);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Despite the singular name, this takes a list of CodeCaption items sent together in one
        /// request.
        /// </summary>
        public async void UpdateCodeCaptionAsync(List<CodeCaption> oCodeCaption, Action<returnMessage> success)
        {
            var req = UpdateCodeCaptionRestRequest(oCodeCaption);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// formName is forwarded alongside the collect list and is not inspected in this method.
        /// </summary>
        public async void UpdateCollectAsync(List<Collect> oCollectList, string formName, Action<returnMessage> success)
        {
            var req = UpdateCollectRestRequest(oCollectList, formName);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Forwards the ticket id, the ReturnTicket flag, three cancel counts and the customer list
        /// in the same order to the builder. The counts are not range-checked here, so negative
        /// values are sent as given.
        /// </summary>
        public async void UpdateCollectTicketAsync(int TicketId, bool ReturnTicket, int CancelAdult, int CancelChild, int CancelBaby, List<TicketCustomer> oCustomerList, Action<returnMessage> success)
        {
            var req = UpdateCollectTicketRestRequest(TicketId, ReturnTicket, CancelAdult, CancelChild, CancelBaby, oCustomerList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Commission update; one object in, one returnMessage out.
        /// </summary>
        public async void UpdateCommissionAsync(Commission oCommission, Action<returnMessage> success)
        {
            var req = UpdateCommissionRestRequest(oCommission);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Company update, same single-object pattern.
        /// </summary>
        public async void UpdateCompanyAsync(Company oCompany, Action<returnMessage> success)
        {
            var req = UpdateCompanyRestRequest(oCompany);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Contract update; the reply does not carry the saved contract, only a returnMessage.
        /// </summary>
        public async void UpdateContractAsync(Contract oContract, Action<returnMessage> success)
        {
            var req = UpdateContractRestRequest(oContract);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Contract period update; note the lowercase name, which callers must match exactly.
        /// </summary>
        public async void updateContractPeriodAsync(ContractPeriod oPeriod, Action<returnMessage> success)
        {
            var req = updateContractPeriodRestRequest(oPeriod);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Sends contract room types as a list and reads the reply back as a new
        /// List&lt;ContractRoomType&gt;, like updateAccommodationTypeListWithReturnAsync.
        /// </summary>
        public async void updateContractRoomTypeAsync(List<ContractRoomType> oList, Action<List<ContractRoomType>> success)
        {
            var req = updateContractRoomTypeRestRequest(oList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<ContractRoomType>>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Country update through the single-object pattern.
        /// </summary>
        public async void UpdateCountryAsync(Country oCountry, Action<returnMessage> success)
        {
            var req = UpdateCountryRestRequest(oCountry);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// CountryGroup update, separate from UpdateCountryAsync with its own request builder.
        /// </summary>
        public async void UpdateCountryGroupAsync(CountryGroup oCountryGroup, Action<returnMessage> success)
        {
            var req = UpdateCountryGroupRestRequest(oCountryGroup);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Currency update; returns a returnMessage.
        /// </summary>
        public async void UpdateCurrencyAsync(Currency oCurrency, Action<returnMessage> success)
        {
            var req = UpdateCurrencyRestRequest(oCurrency);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Customer update; returns a returnMessage.
        /// </summary>
        public async void UpdateCustomerAsync(Customer oCustomer, Action<returnMessage> success)
        {
            var req = UpdateCustomerRestRequest(oCustomer);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Driver update; returns a returnMessage.
        /// </summary>
        public async void UpdateDriverAsync(Driver oDriver, Action<returnMessage> success)
        {
            var req = UpdateDriverRestRequest(oDriver);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Exchange rates are sent as a list in a single request, so the one returnMessage covers
        /// all the rates.
        /// </summary>
        public async void UpdateExchangeRateAsync(List<ExchangeRate> oExchangeRate, Action<returnMessage> success)
        {
            var req = UpdateExchangeRateRestRequest(oExchangeRate);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// FormGroup update through the single-object pattern.
        /// </summary>
        public async void UpdateFormGroupAsync(FormGroup oFormGroup, Action<returnMessage> success)
        {
            var req = UpdateFormGroupRestRequest(oFormGroup);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// GroupCard update through the single-object pattern.
        /// </summary>
        public async void UpdateGroupCardAsync(GroupCard oGroupCard, Action<returnMessage> success)
        {
            var req = UpdateGroupCardRestRequest(oGroupCard);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Panel rights go as one list per request; the callback gets one returnMessage for the
        /// batch.
        /// </summary>
        public async void UpdateGroupPanelRightAsync(List<GroupPanelRight> oGroupPanelRightList, Action<returnMessage> success)
        {
            var req = UpdateGroupPanelRightRestRequest(oGroupPanelRightList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Guide update through the single-object pattern.
        /// </summary>
        public async void UpdateGuideAsync(Guide oGuide, Action<returnMessage> success)
        {
            var req = UpdateGuideRestRequest(oGuide);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Guide hotel info is sent as a list, and one returnMessage answers for all items.
        /// </summary>
        public async void UpdateGuideHotelInfoAsync(List<GuideHotelInfo> oGuideHotelInfo, Action<returnMessage> success)
        {
            var req = UpdateGuideHotelInfoRestRequest(oGuideHotelInfo);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// GuideType update through the single-object pattern.
        /// </summary>
        public async void UpdateGuideTypeAsync(GuideType oGuideType, Action<returnMessage> success)
        {
            var req = UpdateGuideTypeRestRequest(oGuideType);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Hotel update through the single-object pattern.
        /// </summary>
        public async void UpdateHotelAsync(Hotel oHotel, Action<returnMessage> success)
        {
            var req = UpdateHotelRestRequest(oHotel);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// HotelCategory update through the single-object pattern.
        /// </summary>
        public async void UpdateHotelCategoryAsync(HotelCategory oCategory, Action<returnMessage> success)
        {
            var req = UpdateHotelCategoryRestRequest(oCategory);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// HotelGroup update through the single-object pattern.
        /// </summary>
        public async void UpdateHotelGroupAsync(HotelGroup oHotelGroup, Action<returnMessage> success)
        {
            var req = UpdateHotelGroupRestRequest(oHotelGroup);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// HotelTime update through the single-object pattern.
        /// </summary>
        public async void UpdateHotelTimeAsync(HotelTime oHotelTime, Action<returnMessage> success)
        {
            var req = UpdateHotelTimeRestRequest(oHotelTime);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Like UpdateCollectAsync, this passes formName through with a list, here of
        /// SupplierInvoice records.
        /// </summary>
        public async void UpdateInvoiceListAsync(List<SupplierInvoice> oInvoiceList, string formName, Action<returnMessage> success)
        {
            var req = UpdateInvoiceListRestRequest(oInvoiceList, formName);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Language update through the single-object pattern.
        /// </summary>
        public async void UpdateLanguageAsync(Language oLanguage, Action<returnMessage> success)
        {
            var req = UpdateLanguageRestRequest(oLanguage);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// MainRegion update through the single-object pattern.
        /// </summary>
        public async void UpdateMainRegionAsync(MainRegion oMainRegion, Action<returnMessage> success)
        {
            var req = UpdateMainRegionRestRequest(oMainRegion);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Market update through the single-object pattern.
        /// </summary>
        public async void UpdateMarketAsync(Market oMarket, Action<returnMessage> success)
        {
            var req = UpdateMarketRestRequest(oMarket);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// MeetingPlace update through the single-object pattern.
        /// </summary>
        public async void UpdateMeetingPlaceAsync(MeetingPlace oMeetingPlace, Action<returnMessage> success)
        {
            var req = UpdateMeetingPlaceRestRequest(oMeetingPlace);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Operator update through the single-object pattern.
        /// </summary>
        public async void UpdateOperatorAsync(Operator oOperator, Action<returnMessage> success)
        {
            var req = UpdateOperatorRestRequest(oOperator);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// OperatorPriceGroup update through the single-object pattern.
        /// </summary>
        public async void UpdateOperatorPriceGroupAsync(OperatorPriceGroup oGroup, Action<returnMessage> success)
        {
            var req = UpdateOperatorPriceGroupRestRequest(oGroup);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// The order update carries a list of Combination objects rather than a single order
        /// entity.
        /// </summary>
        public async void UpdateOrderAsync(List<Combination> oOrder, Action<returnMessage> success)
        {
            var req = UpdateOrderRestRequest(oOrder);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        public async void UpdatePacketAsync(Packet oPacket, Action<returnMessage> success)
        {
            var req = UpdatePacketRestRequest(oPacket);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Parameter resolves through the alias at the top of the file to
        /// Renlator.Agency.Data.Parameter. Without that alias, the name would clash with
        /// RestSharp's own Parameter type, which is also imported.
        /// </summary>
        public async void UpdateParameterAsync(Parameter oParameter, Action<returnMessage> success)
        {
            var req = UpdateParameterRestRequest(oParameter);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, JsonSerializerSettings);
            success(result);
        }
    }
}
