/*
 * Sends update calls to a remote web API, with one public method per endpoint under the Service1,
 * Contract and Tour routes. Each public method asks its private companion to build a RestRequest
 * and runs it through the shared Client. Any response whose status is not 200 goes to HandleError,
 * and the response body is then deserialized with Newtonsoft.Json, usually into a returnMessage
 * and for two endpoints into a typed list. The builders set the route and verb, switch the request
 * format to JSON, attach the payload as the body, and fill any {name} placeholders in the route
 * with AddUrlSegment. The calls are synchronous and keep no fields here, relying on the Client,
 * HandleError and DateFormat members of the partial class.
 */
namespace Renlator.Agency.WebApiClient
{
    #region NameSpaces

    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Xml;

    using Newtonsoft.Json;

    using RestSharp;
    using RestSharp.Serializers;
    using Renlator.Agency.Data;
    using Renlator.Agency.Framework;
    using Renlator.Agency.Calnevex.Data;
    #endregion

    public partial class RestClient
    {
        /// <summary>
        /// Builds the PUT for Service1/UpdateSortedHotel with the whole hotel list as one JSON
        /// array body, kept in the order the caller supplies.
        /// </summary>
        private RestRequest UpdateSortedHotelRestRequest(List<SortHotelInfo> oHotelList)
        {
            // The DataFormat.Xml given to the constructor is overwritten on the next line, so the
            // body goes out as JSON; the constructor argument has an effect only if that
            // assignment is removed.
            var request = new RestRequest("Service1/UpdateSortedHotel", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            // The serializer assigned here is the one RestSharp uses to turn the object passed to
            // AddBody into JSON text.
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oHotelList);
            return request;
        }


        /// <summary>
        /// Returns the server's returnMessage for the sorted hotel update, following the same
        /// execute, status check and parse path as every other public method here.
        /// </summary>
        public returnMessage UpdateSortedHotel(List<SortHotelInfo> oHotelList)
        {
            var request = UpdateSortedHotelRestRequest(oHotelList);
            // Execute blocks until the call finishes and reports transport failures in the
            // response instead of throwing, so a refused connection or timeout arrives with
            // StatusCode 0.
            var response = Client.Execute(request);
        
            // Only 200 counts as success; any other code, including 201, 204 or the 0 from a
            // failed connection, is passed to HandleError, and what happens next depends on that
            // method.
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            // The body is parsed with Newtonsoft.Json directly rather than with RestSharp's typed
            // Execute<T>, so the JSON must match returnMessage as Newtonsoft maps it.
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Builds the PUT for Contract/UpdateSpecialGroup, with one SpecialOrderGroup as the JSON
        /// body and no query values.
        /// </summary>
        private RestRequest UpdateSpecialGroupRestRequest(SpecialOrderGroup oGroup)
        {
            var request = new RestRequest("Contract/UpdateSpecialGroup", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGroup);
            return request;
        }


        /// <summary>
        /// Updates a special order group and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateSpecialGroup(SpecialOrderGroup oGroup)
        {
            var request = UpdateSpecialGroupRestRequest(oGroup);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// The Combination is the only payload for Contract/UpdateSpecialOrder; the route has no
        /// placeholders, so everything the server receives is inside the serialized object.
        /// </summary>
        private RestRequest UpdateSpecialOrderRestRequest(Combination oOrder)
        {
            var request = new RestRequest("Contract/UpdateSpecialOrder", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oOrder);
            return request;
        }


        /// <summary>
        /// Sends the special order and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateSpecialOrder(Combination oOrder)
        {
            var request = UpdateSpecialOrderRestRequest(oOrder);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Unlike the other builders in this file, this one uses POST rather than PUT; changing the
        /// verb to match the others would send a different HTTP method to
        /// Contract/updateSpoAccommodationType.
        /// </summary>
        private RestRequest updateSpoAccommodationTypeRestRequest(PacketAccommodationType oType)
        {
            var request = new RestRequest("Contract/updateSpoAccommodationType", Method.POST, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oType);
            return request;
        }


        /// <summary>
        /// Sends one PacketAccommodationType and returns the parsed returnMessage.
        /// </summary>
        public returnMessage updateSpoAccommodationType(PacketAccommodationType oType)
        {
            var request = updateSpoAccommodationTypeRestRequest(oType);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Sends the whole accommodation type list in one PUT as a JSON array, so an empty list
        /// still makes a request, with [] as the body.
        /// </summary>
        private RestRequest updateSpoAccommodationTypeListRestRequest(List<PacketAccommodationType> oList)
        {
            var request = new RestRequest("Contract/updateSpoAccommodationTypeList", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            return request;
        }


        /// <summary>
        /// Returns only a returnMessage; updateSpoAccommodationTypeListWithReturn sends the same
        /// kind of list to a different route and returns a list parsed from the response.
        /// </summary>
        public returnMessage updateSpoAccommodationTypeList(List<PacketAccommodationType> oList)
        {
            var request = updateSpoAccommodationTypeListRestRequest(oList);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Same payload as updateSpoAccommodationTypeListRestRequest but aimed at the WithReturn
        /// route, whose response body is read as a list rather than a returnMessage.
        /// </summary>
        private RestRequest updateSpoAccommodationTypeListWithReturnRestRequest(List<PacketAccommodationType> oList)
        {
            var request = new RestRequest("Contract/updateSpoAccommodationTypeListWithReturn", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            return request;
        }


        /// <summary>
        /// Returns the list parsed from the response body, not the list passed in; the two are
        /// separate objects, so values set by the server are visible only in the returned list.
        /// </summary>
        public List<PacketAccommodationType> updateSpoAccommodationTypeListWithReturn(List<PacketAccommodationType> oList)
        {
            var request = updateSpoAccommodationTypeListWithReturnRestRequest(oList);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            // Deserializes a JSON array of PacketAccommodationType; a body shaped as a single
            // object cannot be read into a List here and makes Newtonsoft throw.
            List<PacketAccommodationType> rm = JsonConvert.DeserializeObject<List<PacketAccommodationType>>(response.Content);
            return rm;
        }


        /// <summary>
        /// Builds the PUT for Contract/updateSpoPeriod with one PacketPeriod as the JSON body.
        /// </summary>
        private RestRequest updateSpoPeriodRestRequest(PacketPeriod oPeriod)
        {
            var request = new RestRequest("Contract/updateSpoPeriod", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oPeriod);
            return request;
        }


        /// <summary>
        /// Sends the period and returns the parsed returnMessage.
        /// </summary>
        public returnMessage updateSpoPeriod(PacketPeriod oPeriod)
        {
            var request = updateSpoPeriodRestRequest(oPeriod);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Combines a JSON array body of room prices with packetId in the query string; for
        /// packetId 57 the resource becomes Contract/updateSpoRoomPrice?packetId=57.
        /// </summary>
        private RestRequest updateSpoRoomPriceRestRequest(List<PacketRoomPrice> oList, int packetId)
        {
            var request = new RestRequest("Contract/updateSpoRoomPrice?packetId={packetId}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            // The segment name must match the placeholder text exactly, including case, because
            // RestSharp replaces the literal {packetId}; a mismatch leaves the braces in the URL.
            request.AddUrlSegment("packetId", packetId.ToString());
            return request;
        }


        /// <summary>
        /// Sends every room price in oList together with the single packetId and returns the parsed
        /// returnMessage.
        /// </summary>
        public returnMessage updateSpoRoomPrice(List<PacketRoomPrice> oList, int packetId)
        {
            var request = updateSpoRoomPriceRestRequest(oList, packetId);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// The updateSpoRoomTypeRequest object is serialized whole as the body; it bundles the
        /// values for this route instead of sending them as query placeholders.
        /// </summary>
        private RestRequest updateSpoRoomTypeRestRequest(updateSpoRoomTypeRequest parameters)
        {
            var request = new RestRequest("Contract/updateSpoRoomType", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(parameters);
            return request;
        }


        /// <summary>
        /// Returns the list of PacketSpoRoomType parsed from the response rather than a
        /// returnMessage.
        /// </summary>
        public List<PacketSpoRoomType> updateSpoRoomType(updateSpoRoomTypeRequest parameters)
        {
            var request = updateSpoRoomTypeRestRequest(parameters);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            // Like the WithReturn call, this expects a JSON array in the body; an object body
            // cannot be read into a List and makes Newtonsoft throw.
            List<PacketSpoRoomType> rm = JsonConvert.DeserializeObject<List<PacketSpoRoomType>>(response.Content);
            return rm;
        }


        /// <summary>
        /// oList holds a single FreeRoom, so the body is one JSON object, not an array.
        /// </summary>
        private RestRequest UpdateFreeRoomRequest(FreeRoom oList)
        {
            var request = new RestRequest("Contract/UpdateFreeRoom", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            return request;
        }


        /// <summary>
        /// Sends the free room record and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateFreeRoom(FreeRoom oList)
        {
            var request = UpdateFreeRoomRequest(oList);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// As with UpdateFreeRoomRequest, oList holds one ResStopSale, sent as a JSON object to
        /// Contract/UpdateStopSale.
        /// </summary>
        private RestRequest UpdateStopSaleRestRequest(ResStopSale oList)
        {
            var request = new RestRequest("Contract/UpdateStopSale", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oList);
            return request;
        }


        /// <summary>
        /// Sends the stop sale record and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateStopSale(ResStopSale oList)
        {
            var request = UpdateStopSaleRestRequest(oList);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Routed under Service1 rather than Contract or Tour; the SubRegion is the whole body.
        /// </summary>
        private RestRequest UpdateSubRegionRestRequest(SubRegion oSubRegion)
        {
            var request = new RestRequest("Service1/UpdateSubRegion", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSubRegion);
            return request;
        }


        /// <summary>
        /// Sends the sub-region and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateSubRegion(SubRegion oSubRegion)
        {
            var request = UpdateSubRegionRestRequest(oSubRegion);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Builds the PUT for Tour/UpdateSupplier with the Supplier as the JSON body.
        /// </summary>
        private RestRequest UpdateSupplierRestRequest(Supplier oSupplier)
        {
            var request = new RestRequest("Tour/UpdateSupplier", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSupplier);
            return request;
        }


        /// <summary>
        /// Sends the supplier and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateSupplier(Supplier oSupplier)
        {
            var request = UpdateSupplierRestRequest(oSupplier);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Builds the PUT for Tour/UpdateSupplierPrice with one SupplierPrice as the JSON body.
        /// </summary>
        private RestRequest UpdateSupplierPriceRestRequest(SupplierPrice oSupplierPrice)
        {
            var request = new RestRequest("Tour/UpdateSupplierPrice", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSupplierPrice);
            return request;
        }


        /// <summary>
        /// Sends the supplier price and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateSupplierPrice(SupplierPrice oSupplierPrice)
        {
            var request = UpdateSupplierPriceRestRequest(oSupplierPrice);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Has no body, so both values travel in the query string; for text x and isIntegrated true
        /// the resource becomes Service1/UpdateTextName?text=x&amp;isIntegrated=True, since
        /// bool.ToString writes True or False.
        /// </summary>
        private RestRequest UpdateTextNameRestRequest(string text, bool isIntegrated)
        {
            var request = new RestRequest("Service1/UpdateTextName?text={text}&isIntegrated={isIntegrated}", Method.PUT, DataFormat.Xml);
            // With no AddBody call in this builder, the JSON format and serializer have no body to
            // serialize.
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // text must not be null: calling ToString on a null string throws
            // NullReferenceException before any request is sent.
            request.AddUrlSegment("text", text.ToString());
            request.AddUrlSegment("isIntegrated", isIntegrated.ToString());
            return request;
        }


        /// <summary>
        /// Sends the text update and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTextName(string text, bool isIntegrated)
        {
            var request = UpdateTextNameRestRequest(text, isIntegrated);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Sends the ticket as the JSON body and twelve control values in the query string. Each
        /// bool is written by bool.ToString, so CalcTourPrice true, SupplierId 0 and UpdateType 1
        /// appear as CalcTourPrice=True, SupplierId=0 and UpdateType=1.
        /// </summary>
        private RestRequest UpdateTicketRestRequest(Ticket oTicket, bool CalcTourPrice, bool CalcCommission, bool CalcSupplier, bool CalcCollect, bool CalcSupplierInvoice, int SupplierId, bool CalcSupplierOperation, bool CalcShop, string formName, bool calcSuplierType2, bool GetPrice, int UpdateType)
        {
            // Every placeholder in this route has a matching AddUrlSegment below; a new parameter
            // needs both a {name} here and a segment with the same name, or the braces are sent
            // literally.
            var request = new RestRequest("Tour/UpdateTicket?CalcTourPrice={CalcTourPrice}&CalcCommission={CalcCommission}&CalcSupplier={CalcSupplier}&CalcCollect={CalcCollect}&CalcSupplierInvoice={CalcSupplierInvoice}&SupplierId={SupplierId}&CalcSupplierOperation={CalcSupplierOperation}&CalcShop={CalcShop}&formName={formName}&calcSuplierType2={calcSuplierType2}&GetPrice={GetPrice}&UpdateType={UpdateType}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTicket);
            request.AddUrlSegment("CalcTourPrice", CalcTourPrice.ToString());
            request.AddUrlSegment("CalcCommission", CalcCommission.ToString());
            request.AddUrlSegment("CalcSupplier", CalcSupplier.ToString());
            request.AddUrlSegment("CalcCollect", CalcCollect.ToString());
            request.AddUrlSegment("CalcSupplierInvoice", CalcSupplierInvoice.ToString());
            request.AddUrlSegment("SupplierId", SupplierId.ToString());
            request.AddUrlSegment("CalcSupplierOperation", CalcSupplierOperation.ToString());
            request.AddUrlSegment("CalcShop", CalcShop.ToString());
            // formName must not be null: ToString on a null string throws NullReferenceException
            // while the request is still being built.
            request.AddUrlSegment("formName", formName.ToString());
            request.AddUrlSegment("calcSuplierType2", calcSuplierType2.ToString());
            request.AddUrlSegment("GetPrice", GetPrice.ToString());
            request.AddUrlSegment("UpdateType", UpdateType.ToString());
            return request;
        }


        /// <summary>
        /// The flags are positional and mostly bool, so passing two in the wrong order still
        /// compiles but writes each value under the other's query name.
        /// </summary>
        public returnMessage UpdateTicket(Ticket oTicket, bool CalcTourPrice, bool CalcCommission, bool CalcSupplier, bool CalcCollect, bool CalcSupplierInvoice, int SupplierId, bool CalcSupplierOperation, bool CalcShop, string formName, bool calcSuplierType2, bool GetPrice, int UpdateType)
        {
            var request = UpdateTicketRestRequest(oTicket, CalcTourPrice, CalcCommission, CalcSupplier, CalcCollect, CalcSupplierInvoice, SupplierId, CalcSupplierOperation, CalcShop, formName, calcSuplierType2, GetPrice, UpdateType);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            // The server's reply is read as a returnMessage, the same way as for the simpler
            // update calls.
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Builds the PUT for Tour/UpdateTicketAdd with one TicketAdd as the JSON body.
        /// </summary>
        private RestRequest UpdateTicketAddRestRequest(TicketAdd oTicketAdd)
        {
            var request = new RestRequest("Tour/UpdateTicketAdd", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTicketAdd);
            return request;
        }


        /// <summary>
        /// Sends the TicketAdd and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketAdd(TicketAdd oTicketAdd)
        {
            var request = UpdateTicketAddRestRequest(oTicketAdd);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// The TicketCharge is the body and formName goes in the query; formName must be non-null
        /// for the same ToString reason as in UpdateTicketRestRequest.
        /// </summary>
        private RestRequest UpdateTicketChargeRestRequest(TicketCharge oCharge, string formName)
        {
            var request = new RestRequest("Tour/UpdateTicketCharge?formName={formName}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCharge);
            request.AddUrlSegment("formName", formName.ToString());
            return request;
        }


        /// <summary>
        /// Sends one charge with its form name and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketCharge(TicketCharge oCharge, string formName)
        {
            var request = UpdateTicketChargeRestRequest(oCharge, formName);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Sends the list of charges as one JSON array to Tour/UpdateTicketChargeList.
        /// </summary>
        private RestRequest UpdateTicketChargeListRestRequest(List<TicketCharge> OTicketCharge)
        {
            var request = new RestRequest("Tour/UpdateTicketChargeList", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(OTicketCharge);
            return request;
        }


        /// <summary>
        /// Sends the charge list and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketChargeList(List<TicketCharge> OTicketCharge)
        {
            var request = UpdateTicketChargeListRestRequest(OTicketCharge);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Takes the same body type as UpdateTicketChargeListRestRequest but targets
        /// Tour/UpdateTicketChargeRate; because the payloads have the same shape, the compiler will
        /// not catch a call to the wrong one of the two.
        /// </summary>
        private RestRequest UpdateTicketChargeRateRestRequest(List<TicketCharge> oTicketChargeList)
        {
            var request = new RestRequest("Tour/UpdateTicketChargeRate", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTicketChargeList);
            return request;
        }


        /// <summary>
        /// Sends the charge list to the rate route and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketChargeRate(List<TicketCharge> oTicketChargeList)
        {
            var request = UpdateTicketChargeRateRestRequest(oTicketChargeList);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// The body is the bare JSON array of record ids, for example [3,8], and the single value
        /// travels in the query as value=1, so one value accompanies the whole id list.
        /// </summary>
        private RestRequest UpdateTicketControlRestRequest(List<int> RecId, int value)
        {
            var request = new RestRequest("Tour/UpdateTicketControl?value={value}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(RecId);
            request.AddUrlSegment("value", value.ToString());
            return request;
        }


        /// <summary>
        /// Sends the ids with their value and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketControl(List<int> RecId, int value)
        {
            var request = UpdateTicketControlRestRequest(RecId, value);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Remark goes into the query string and the JSON array of ids into the body; Remark must
        /// be non-null, since ToString on a null string throws before the request is built.
        /// </summary>
        private RestRequest UpdateTicketCustomerRemarkRestRequest(List<int> RecId, string Remark)
        {
            var request = new RestRequest("Tour/UpdateTicketCustomerRemark?Remark={Remark}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(RecId);
            request.AddUrlSegment("Remark", Remark.ToString());
            return request;
        }


        /// <summary>
        /// Sends the ids with the remark and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketCustomerRemark(List<int> RecId, string Remark)
        {
            var request = UpdateTicketCustomerRemarkRestRequest(RecId, Remark);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// TicketOwner body with formName in the query; UpdateTicketOwnerForTSRestRequest sends the
        /// same body type without formName to a separate route.
        /// </summary>
        private RestRequest UpdateTicketOwnerRestRequest(TicketOwner oTicketOwner, string formName)
        {
            var request = new RestRequest("Tour/UpdateTicketOwner?formName={formName}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTicketOwner);
            request.AddUrlSegment("formName", formName.ToString());
            return request;
        }


        /// <summary>
        /// Sends the owner with its form name and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketOwner(TicketOwner oTicketOwner, string formName)
        {
            var request = UpdateTicketOwnerRestRequest(oTicketOwner, formName);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Builds the PUT for Tour/UpdateTicketOwnerForTS with the TicketOwner as the only payload.
        /// </summary>
        private RestRequest UpdateTicketOwnerForTSRestRequest(TicketOwner oTicketOwner)
        {
            var request = new RestRequest("Tour/UpdateTicketOwnerForTS", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oTicketOwner);
            return request;
        }


        /// <summary>
        /// Sends the owner to the ForTS route and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketOwnerForTS(TicketOwner oTicketOwner)
        {
            var request = UpdateTicketOwnerForTSRestRequest(oTicketOwner);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }


        /// <summary>
        /// Has no body: recId and the pickup time are both query values, so recId 12 gives
        /// recId=12&amp;pickupTime= followed by the formatted time.
        /// </summary>
        private RestRequest UpdateTicketPickupTimeRestRequest(int recId, DateTime pickupTime)
        {
            var request = new RestRequest("Tour/UpdateTicketPickupTime?recId={recId}&pickupTime={pickupTime}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            // The time is formatted with the class's DateFormat pattern rather than the culture
            // default, so the text the server must parse is set by that pattern.
            request.AddUrlSegment("pickupTime", pickupTime.ToString(DateFormat));
            return request;
        }


        /// <summary>
        /// Sends the new pickup time for one ticket record and returns the parsed returnMessage.
        /// </summary>
        public returnMessage UpdateTicketPickupTime(int recId, DateTime pickupTime)
        {
            var request = UpdateTicketPickupTimeRestRequest(recId, pickupTime);
            var response = Client.Execute(request);
        
            if (response.StatusCode != HttpStatusCode.OK)
			{
			HandleError(response);
			}
        
            returnMessage rm = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return rm;
        }
    }
}
