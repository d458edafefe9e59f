/*
 * Sends update calls to a web API and hands each parsed reply to a callback supplied by the
 * caller. Each async method builds a RestRequest through a matching builder and awaits
 * Client.GetContentAsync for the response body text. It then deserializes that text with the
 * shared JsonSerializerSettings, mostly into returnMessage and in a few cases into a list of
 * entities, and invokes success. Because the methods are async void, callers cannot await them,
 * and the callback is the only way to learn the outcome. UpdateTourDateLimitForWizard is the one
 * blocking method: it uses Client.Execute, checks the status code and parses without the shared
 * settings.
 */
namespace Renlator.Agency.WebApiClient
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using RestSharp;
    using Renlator.Agency.Data;
    using Renlator.Agency.Framework;
    using Renlator.Agency.WebApiClient.Classes;
    using Renlator.Agency.Calnevex.Data;

    public partial class RestClient
    {
        /// <summary>
        /// Every async method below follows this template: build the request, await the body text,
        /// parse it and pass the object to success. success runs once, after the await, and only if
        /// the request and the parsing both finish without throwing. Because the method is async
        /// void, an exception cannot be caught by the caller and is raised on the synchronization
        /// context that was current when the method started.
        /// </summary>
        public async void UpdateProductAsync(Product oProduct, Action<returnMessage> success)
        {
            var req = this.UpdateProductRestRequest(oProduct);
            // No status check is made here, so the body of any reply, whatever its HTTP status,
            // goes straight to the parser.
            var cnt = await Client.GetContentAsync(req);
            // An empty body makes DeserializeObject return null, so success can be handed null
            // instead of a returnMessage.
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            // The await uses no ConfigureAwait, so the callback runs on the captured
            // synchronization context if one existed when the call began, otherwise on a pool
            // thread.
            success(result);
        }

        public async void UpdateRegionAsync(Region oRegion, Action<returnMessage> success)
        {
            // Clears the nested SubRegion on the caller's own Region object before the builder
            // serializes it, so the request body carries no sub-region data. This change happens
            // synchronously, before the method first yields, and is not undone, so the caller's
            // Region keeps the null afterwards.
            oRegion.SubRegion = null;
            var req = this.UpdateRegionRestRequest(oRegion);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateResCrossFormatInfoAsync(ResCrossFormatInfo oResCrossFormatInfo, Action<returnMessage> success)
        {
            var req = this.UpdateResCrossFormatInfoRestRequest(oResCrossFormatInfo);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateResCrossMainAsync(ResCrossMain oResCrossMain, Action<returnMessage> success)
        {
            var req = this.UpdateResCrossMainRestRequest(oResCrossMain);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateReservationAsync(Reservation oReservation, Action<returnMessage> success)
        {
            var req = this.UpdateReservationRestRequest(oReservation);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateRoomTypeAsync(RoomType oRoomType, Action<returnMessage> success)
        {
            var req = this.UpdateRoomTypeRestRequest(oRoomType);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Both combinations go into one request and are passed to the builder in the same order
        /// they arrive, so swapping the arguments changes which combination is sent in which
        /// position.
        /// </summary>
        public async void UpdateRowCombinationAsync(Combination oCombine, Combination otherCombination, Action<returnMessage> success)
        {
            var req = this.UpdateRowCombinationRestRequest(oCombine, otherCombination);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateSeasonAsync(Season oSeason, Action<returnMessage> success)
        {
            var req = this.UpdateSeasonRestRequest(oSeason);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateServiceAsync(Service oService, Action<returnMessage> success)
        {
            var req = this.UpdateServiceRestRequest(oService);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateShopAsync(Shop oShop, Action<returnMessage> success)
        {
            var req = this.UpdateShopRestRequest(oShop);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateShopCommissionDefAsync(ShopCommissionDef oShopCommissionDef, Action<returnMessage> success)
        {
            var req = this.UpdateShopCommissionDefRestRequest(oShopCommissionDef);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateShopCommissionParameterAsync(ShopCommissionParameter oShopCommissionParameter, Action<returnMessage> success)
        {
            var req = this.UpdateShopCommissionParameterRestRequest(oShopCommissionParameter);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateShopPriceAsync(ShopPrice oShopPrice, Action<returnMessage> success)
        {
            var req = this.UpdateShopPriceRestRequest(oShopPrice);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateShopTourProductAsync(ShopTourProduct oShopTourProduct, Action<returnMessage> success)
        {
            var req = this.UpdateShopTourProductRestRequest(oShopTourProduct);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Sends a single accommodation type. The two list methods that follow send many items in
        /// one request.
        /// </summary>
        public async void updateSpoAccommodationTypeAsync(PacketAccommodationType oType, Action<returnMessage> success)
        {
            var req = this.updateSpoAccommodationTypeRestRequest(oType);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Sends the whole list in one request and gets back one returnMessage covering all of it,
        /// not one message per item.
        /// </summary>
        public async void updateSpoAccommodationTypeListAsync(List<PacketAccommodationType> oList, Action<returnMessage> success)
        {
            var req = this.updateSpoAccommodationTypeListRestRequest(oList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Uses its own builder and reads the reply as List&lt;PacketAccommodationType&gt; instead
        /// of a returnMessage, so the callback receives a list of accommodation types rather than a
        /// status message.
        /// </summary>
        public async void updateSpoAccommodationTypeListWithReturnAsync(List<PacketAccommodationType> oList, Action<List<PacketAccommodationType>> success)
        {
            var req = this.updateSpoAccommodationTypeListWithReturnRestRequest(oList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<PacketAccommodationType>>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Same single-item pattern as the accommodation type update, here for one PacketPeriod.
        /// </summary>
        public async void updateSpoPeriodAsync(PacketPeriod oPeriod, Action<returnMessage> success)
        {
            var req = this.updateSpoPeriodRestRequest(oPeriod);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Takes a request object rather than an entity and passes it to the builder unchanged. The
        /// reply is read as List&lt;PacketSpoRoomType&gt;, so the callback gets room types, not a
        /// status message.
        /// </summary>
        public async void updateSpoRoomTypeAsync(Data.updateSpoRoomTypeRequest parameters, Action<List<PacketSpoRoomType>> success)
        {
            var req = this.updateSpoRoomTypeRestRequest(parameters);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<PacketSpoRoomType>>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        /// <summary>
        /// Sends a SubRegion on its own. Compare UpdateRegionAsync, which clears the region's
        /// SubRegion before sending.
        /// </summary>
        public async void UpdateSubRegionAsync(SubRegion oSubRegion, Action<returnMessage> success)
        {
            var req = this.UpdateSubRegionRestRequest(oSubRegion);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateSupplierAsync(Supplier oSupplier, Action<returnMessage> success)
        {
            var req = this.UpdateSupplierRestRequest(oSupplier);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateSupplierPriceAsync(SupplierPrice oSupplierPrice, Action<returnMessage> success)
        {
            var req = this.UpdateSupplierPriceRestRequest(oSupplierPrice);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        /// <summary>
        /// Takes twelve arguments before the callback; most of them are boolean switches passed to
        /// the builder alongside the ticket.
        /// </summary>
        public async void UpdateTicketAsync(Ticket oTicket, bool CalcTourPrice, bool CalcCommission, bool CalcSupplier, bool CalcCollect, bool CalcSupplierInvoice, int SupplierId, bool CalcSupplierOperation, bool CalcShop, string formName, bool calcSuplierType2, bool GetPrice, int UpdateType, Action<returnMessage> success)
        {
            // All thirteen values are forwarded by position in the same order as the parameters.
            // Several of them are adjacent bools, so reordering either signature without the other
            // still compiles and silently changes which calculations are requested.
            var req = this.UpdateTicketRestRequest(oTicket, CalcTourPrice, CalcCommission, CalcSupplier, CalcCollect, CalcSupplierInvoice, SupplierId, CalcSupplierOperation, CalcShop, formName, calcSuplierType2, GetPrice, UpdateType);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateTicketAddAsync(TicketAdd oTicketAdd, Action<returnMessage> success)
        {
            var req = this.UpdateTicketAddRestRequest(oTicketAdd);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        /// <summary>
        /// formName travels with the charge in the same request, and the reply is a single
        /// returnMessage.
        /// </summary>
        public async void UpdateTicketChargeAsync(TicketCharge oCharge, string formName, Action<returnMessage> success)
        {
            var req = this.UpdateTicketChargeRestRequest(oCharge, formName);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        /// <summary>
        /// Like the charge update, the owner and formName are sent together and answered with one
        /// returnMessage.
        /// </summary>
        public async void UpdateTicketOwnerAsync(TicketOwner oTicketOwner, string formName, Action<returnMessage> success)
        {
            var req = this.UpdateTicketOwnerRestRequest(oTicketOwner, formName);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateTicketShopCustomerAsync(TicketShopCustomer oTicketShopCustomer, Action<returnMessage> success)
        {
            var req = this.UpdateTicketShopCustomerRestRequest(oTicketShopCustomer);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateTourAsync(Tour oTour, Action<returnMessage> success)
        {
            var req = this.UpdateTourRestRequest(oTour);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateTourAnnounceAsync(TourAnnouncement oTourAnn, Action<returnMessage> success)
        {
            var req = this.UpdateTourAnnounceRestRequest(oTourAnn);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateTourChargeAsync(TourCharge oTourCharge, Action<returnMessage> success)
        {
            var req = this.UpdateTourChargeRestRequest(oTourCharge);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateTourDateAsync(TourDate oTourDate, Action<returnMessage> success)
        {
            var req = this.UpdateTourDateRestRequest(oTourDate);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        /// <summary>
        /// Sends a list of TourDate items through UpdateTourDateAndLimitRestRequest in one request,
        /// unlike the single-item UpdateTourDateAsync above.
        /// </summary>
        public async void UpdateTourDateAndLimitAsync(List<TourDate> oTourDate, Action<returnMessage> success)
        {
            var req = this.UpdateTourDateAndLimitRestRequest(oTourDate);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Updates a single limit. The list form used by the wizard is
        /// UpdateTourDateLimitForWizardAsync below.
        /// </summary>
        public async void UpdateTourDateLimitAsync(TourDateLimit oLimit, Action<returnMessage> success)
        {
            var req = this.UpdateTourDateLimitRestRequest(oLimit);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Builds the POST to Tour/UpdateTourDateLimitForWizard. Both the async and the blocking
        /// wizard methods use it, so a change here affects both.
        /// </summary>
        private RestRequest UpdateTourDateLimitForWizardRestRequest(List<TourDateLimit> oLimit)
        {
            // The DataFormat.Xml passed to the constructor is overridden on the next line; only
            // the Json value is in effect when AddBody runs.
            var request = new RestRequest("Tour/UpdateTourDateLimitForWizard", Method.POST, DataFormat.Xml);
            // Must be set before AddBody, because AddBody picks the body format from RequestFormat
            // at the moment it is called.
            request.RequestFormat = DataFormat.Json;
            // A new serializer instance is created for each request. It is assigned before AddBody
            // so that it is the one used to write the list.
            request.JsonSerializer = new JsonSerializer();
            // Writes the entire list into the request body at this point, so later changes to
            // oLimit are not reflected in this request.
            request.AddBody(oLimit);
            return request;
        }

        /// <summary>
        /// Async counterpart of UpdateTourDateLimitForWizard. It shares the request builder, so
        /// both send the same POST with the same body.
        /// </summary>
        public async void UpdateTourDateLimitForWizardAsync(List<TourDateLimit> oLimit, Action<returnMessage> success)
        {
            var req = this.UpdateTourDateLimitForWizardRestRequest(oLimit);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Blocking version: Client.Execute waits for the response on the calling thread, so a call
        /// from a UI thread stalls that thread until the server answers.
        /// </summary>
        public returnMessage UpdateTourDateLimitForWizard(List<TourDateLimit> oLimit)
        {
            var req = this.UpdateTourDateLimitForWizardRestRequest(oLimit);
            var res = this.Client.Execute(req);
            // Only HttpStatusCode.OK counts as success. Any other code, including other 2xx codes
            // such as 201 or 204, is passed to HandleError with the full response.
            if (res.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(res);
            // Parsed with default Newtonsoft settings rather than this.JsonSerializerSettings as
            // in the async methods, so custom converters or options held in those settings do not
            // apply here.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Framework.returnMessage>(res.Content);
        }
        
        public async void UpdateTourPriceAsync(TourPrice oTourPrice, Action<returnMessage> success)
        {
            var req = this.UpdateTourPriceRestRequest(oTourPrice);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateTourQuotationAsync(TourQuotation oTourQuotation, Action<returnMessage> success)
        {
            var req = this.UpdateTourQuotationRestRequest(oTourQuotation);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Sends every lock entry in one request and gets one returnMessage back for the whole
        /// list.
        /// </summary>
        public async void UpdateTourRegionLockAsync(List<TourDateLockInfo> oLockList, Action<returnMessage> success)
        {
            var req = this.UpdateTourRegionLockRestRequest(oLockList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateTourShopAsync(TourShop oTourShop, Action<returnMessage> success)
        {
            var req = this.UpdateTourShopRestRequest(oTourShop);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        /// <summary>
        /// Same template as the other single-entity updates; the TourType is passed to its builder
        /// unchanged.
        /// </summary>
        public async void UpdateTourTypeAsync(TourType oTourType, Action<returnMessage> success)
        {
            var req = this.UpdateTourTypeRestRequest(oTourType);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateTourVehicleCostDefAsync(TourVehicleCostDef oTourVehicleCostDef, Action<returnMessage> success)
        {
            var req = this.UpdateTourVehicleCostDefRestRequest(oTourVehicleCostDef);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// The vehicle and the DigerTvTickets and DigerAraclar lists are passed to the builder in
        /// that order and sent as one request. The reply is one returnMessage covering all three.
        /// </summary>
        public async void UpdateTourVehicleForTransferAsync(TourVehicle oVehicle, List<TourVehicleTicket> DigerTvTickets, List<TourVehicle> DigerAraclar , Action<returnMessage> success)
        {
            var req = this.UpdateTourVehicleForTransferRestRequest(oVehicle, DigerTvTickets, DigerAraclar);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        /// <summary>
        /// Besides the ticket list, Others and AracSil go to the builder unchanged. The reply is
        /// read as List&lt;TourVehicleTicket&gt;, so the callback receives tickets rather than a
        /// status message.
        /// </summary>
        public async void UpdateTourVehicleTicketListAsync(List<TourVehicleTicket> oList, List<int> Others, int AracSil , Action<List<TourVehicleTicket>> success)
        {
            var req = this.UpdateTourVehicleTicketListRestRequest(oList, Others, AracSil);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<List<TourVehicleTicket>>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        public async void UpdateUserAsync(User oUser, Action<returnMessage> success)
        {
            var req = this.UpdateUserRestRequest(oUser);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Each of the rights methods from here on sends a whole list in one request and reports
        /// one returnMessage for the list, not one per item.
        /// </summary>
        public async void UpdateUserFormRightAsync(List<UserFormRight> oUserFormRightList, Action<returnMessage> success)
        {
            var req = this.UpdateUserFormRightRestRequest(oUserFormRightList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateUserGroupAsync(UserGroup oUserGroup, Action<returnMessage> success)
        {
            var req = this.UpdateUserGroupRestRequest(oUserGroup);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateUserGroupFormRightAsync(List<UserGroupFormRight> oUserGroupFormRightList, Action<returnMessage> success)
        {
            var req = this.UpdateUserGroupFormRightRestRequest(oUserGroupFormRightList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateUserGroupRightAsync(List<UserGroupRight> oUserGroupRightList, Action<returnMessage> success)
        {
            var req = this.UpdateUserGroupRightRestRequest(oUserGroupRightList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateUserPanelRightAsync(List<UserPanelRight> oUserPanelRightList, Action<returnMessage> success)
        {
            var req = this.UpdateUserPanelRightRestRequest(oUserPanelRightList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        public async void UpdateUserRightAsync(List<UserRight> oUserRightList, Action<returnMessage> success)
        {
            var req = this.UpdateUserRightRestRequest(oUserRightList);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
        
        /// <summary>
        /// Single-vehicle update following the same template. Like every async method here, it
        /// gives no result unless success is called.
        /// </summary>
        public async void UpdateVehicleAsync(Vehicle oVehicle, Action<returnMessage> success)
        {
            var req = this.UpdateVehicleRestRequest(oVehicle);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }

        /// <summary>
        /// Last of the single-entity updates. The VehicleCompany is passed to its builder as is,
        /// and the parsed returnMessage goes to success.
        /// </summary>
        public async void UpdateVehicleCompanyAsync(VehicleCompany oVehicleCompany, Action<returnMessage> success)
        {
            var req = this.UpdateVehicleCompanyRestRequest(oVehicleCompany);
            var cnt = await Client.GetContentAsync(req);
            var result = JsonConvert.DeserializeObject<returnMessage>(cnt, this.JsonSerializerSettings);
            success(result);
        }
    }
}
