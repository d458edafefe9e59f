/*
 * Sends update calls for many kinds of agency records to the Web API as HTTP PUT requests and
 * returns the server's returnMessage reply. Each kind has a private builder and a public method.
 * The builder creates a RestSharp request for a fixed resource path, switches it to JSON and
 * attaches the record as the body. The public method runs that request synchronously on the shared
 * Client, passes any status other than 200 OK to HandleError, then reads the response text with
 * Newtonsoft.Json. UpdateShopControl and UpdateShopInShop send no body and put their two numbers
 * in the query string instead, and UpdatePacket raises the timeout on the shared Client, where it
 * stays for later calls.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;

namespace Renlator.Agency.WebApiClient {
    /// <summary>
    /// Actual methods for API hits against the Web API Service
    /// </summary>
    public partial class RestClient {
       

        #region UpdateOnlyTransfer

        /// <summary>
        /// Builds the PUT request for Reservation/UpdateOnlyTransfer, the only path here under
        /// Reservation; the others go to Service1, Contract or Tour. The constructor is given XML,
        /// but the next line replaces that with JSON, so the body is sent as JSON.
        /// </summary>
        private RestSharp.RestRequest UpdateOnlyTransferRestRequest(OnlyTransfer oTransfer) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Reservation/UpdateOnlyTransfer", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            // RequestFormat and the serializer must be set before AddBody, because AddBody picks
            // how to encode the object from the RequestFormat in force when it is called. If these
            // lines moved below it, the body would be handled as the XML set in the constructor.
            request.RequestFormat = RestSharp.DataFormat.Json;
            // A new JsonSerializer is made for each request, so no serializer instance is shared
            // between calls or between threads building requests.
            request.JsonSerializer = new JsonSerializer();
            // The transfer is attached exactly as passed in; there is no null check here, so
            // whatever the caller hands over goes straight to RestSharp.
            request.AddBody(oTransfer);

            return request;
        }

        /// <summary>
        /// Updates OnlyTransfer
        /// </summary>
        ///<param name="oTransfer">OnlyTransfer</param>
        public returnMessage UpdateOnlyTransfer(OnlyTransfer oTransfer) {
            // The request is rebuilt on every call, so nothing from an earlier call carries into
            // this one except settings held on the shared Client, such as its timeout.
            RestSharp.RestRequest request = this.UpdateOnlyTransferRestRequest(oTransfer);

            // Execute is synchronous and blocks the caller until a reply arrives or the client's
            // timeout runs out. RestSharp reports a failed connection as a response rather than an
            // exception, with a StatusCode that is not OK, so that case also reaches the check
            // below.
            RestSharp.IRestResponse response = Client.Execute(request);
            // Only exactly 200 counts as success; 201, 204 or any other code, including the zero
            // status of a failed connection, goes to HandleError. If HandleError returns instead
            // of throwing, the method carries on and parses whatever body came back.
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            // The reply is always parsed as JSON into returnMessage, and the parsed object is
            // returned as is with no further checks.
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateOperationPrice

        /// <summary>
        /// Same construction as every builder here, aimed at Service1/UpdateOperationPrice; the
        /// whole OperationPrice object becomes the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateOperationPriceRestRequest(OperationPrice oOperationPrice) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateOperationPrice", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oOperationPrice);

            return request;
        }

        /// <summary>
        /// Updates OperationPrice
        /// </summary>
        ///<param name="oOperationPrice">OperationPrice</param>
        public returnMessage UpdateOperationPrice(OperationPrice oOperationPrice) {
            RestSharp.RestRequest request = this.UpdateOperationPriceRestRequest(oOperationPrice);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateOperator

        /// <summary>
        /// Targets Service1/UpdateOperator; the Operator is serialized whole, so every property it
        /// exposes to the serializer is sent.
        /// </summary>
        private RestSharp.RestRequest UpdateOperatorRestRequest(Operator oOperator) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateOperator", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oOperator);

            return request;
        }

        /// <summary>
        /// Updates Operator
        /// </summary>
        ///<param name="oOperator">Operator</param>
        public returnMessage UpdateOperator(Operator oOperator) {
            RestSharp.RestRequest request = this.UpdateOperatorRestRequest(oOperator);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateOperatorLogo

        /// <summary>
        /// The logo travels like any other record, serialized into the JSON text body; no multipart
        /// or file upload is used, so any image data must already be held in the object's
        /// properties.
        /// </summary>
        private RestSharp.RestRequest UpdateOperatorLogoRestRequest(OperatorLogo op) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateOperatorLogo", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(op);

            return request;
        }

        /// <summary>
        /// Updates OperatorLogo
        /// </summary>
        ///<param name="op">OperatorLogo</param>
        public returnMessage UpdateOperatorLogo(OperatorLogo op) {
            RestSharp.RestRequest request = this.UpdateOperatorLogoRestRequest(op);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateOperatorPriceGroup

        /// <summary>
        /// Targets Service1/UpdateOperatorPriceGroup with the price group as the single JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateOperatorPriceGroupRestRequest(OperatorPriceGroup oGroup) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateOperatorPriceGroup", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGroup);

            return request;
        }

        /// <summary>
        /// Updates OperatorPriceGroup
        /// </summary>
        ///<param name="oGroup">OperatorPriceGroup</param>
        public returnMessage UpdateOperatorPriceGroup(OperatorPriceGroup oGroup) {
            RestSharp.RestRequest request = this.UpdateOperatorPriceGroupRestRequest(oGroup);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateOrder

        /// <summary>
        /// Goes to Contract/UpdateOrder and takes a list rather than one record. The list is
        /// serialized as a JSON array, so the order of elements in the list is the order the server
        /// receives them in, and an empty list is sent as an empty array.
        /// </summary>
        private RestSharp.RestRequest UpdateOrderRestRequest(List<Combination> oOrder) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/UpdateOrder", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oOrder);

            return request;
        }

        /// <summary>
        /// Updates Order
        /// </summary>
        ///<param name="oOrder">Order</param>
        public returnMessage UpdateOrder(List<Combination> oOrder) {
            RestSharp.RestRequest request = this.UpdateOrderRestRequest(oOrder);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdatePacket

        /// <summary>
        /// Targets Contract/UpdatePacket; the Packet is the single JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdatePacketRestRequest(Packet oPacket) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/UpdatePacket", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oPacket);

            return request;
        }

        /// <summary>
        /// Updates Packet
        /// </summary>
        ///<param name="oPacket">Packet</param>
        public returnMessage UpdatePacket(Packet oPacket) {
            // The request is built before the timeout is touched; the order of these two lines
            // does not matter as long as both come before Execute.
            RestSharp.RestRequest request = this.UpdatePacketRestRequest(oPacket);
            // RestSharp timeouts are in milliseconds, so 600000 gives 600 seconds, that is ten
            // minutes, for this call. The property belongs to the shared Client and is not put
            // back afterwards, so every later request on the same client also waits up to ten
            // minutes.
            Client.Timeout = 600000;
            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateParameter

        /// <summary>
        /// Targets Service1/UpdateParameter with the Parameter as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateParameterRestRequest(Parameter oParameter) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateParameter", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oParameter);

            return request;
        }

        /// <summary>
        /// Updates Parameter
        /// </summary>
        ///<param name="oParameter">Parameter</param>
        public returnMessage UpdateParameter(Parameter oParameter) {
            // Uses the shared Client with whatever timeout it holds at the time, which may be the
            // ten minutes left by UpdatePacket.
            RestSharp.RestRequest request = this.UpdateParameterRestRequest(oParameter);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdatePivotReport

        /// <summary>
        /// Targets Service1/UpdatePivotReport with the PivotReport as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdatePivotReportRestRequest(PivotReport oReport) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdatePivotReport", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oReport);

            return request;
        }

        /// <summary>
        /// Updates PivotReport
        /// </summary>
        ///<param name="oReport">PivotReport</param>
        public returnMessage UpdatePivotReport(PivotReport oReport) {
            RestSharp.RestRequest request = this.UpdatePivotReportRestRequest(oReport);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateProduct

        /// <summary>
        /// Targets Service1/UpdateProduct with the Product as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateProductRestRequest(Product oProduct) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateProduct", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oProduct);

            return request;
        }

        /// <summary>
        /// Updates Product
        /// </summary>
        ///<param name="oProduct">Product</param>
        public returnMessage UpdateProduct(Product oProduct) {
            RestSharp.RestRequest request = this.UpdateProductRestRequest(oProduct);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateProductCross

        /// <summary>
        /// Targets Service1/UpdateProductCross with the ProductCross as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateProductCrossRestRequest(ProductCross oProductCross) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateProductCross", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oProductCross);

            return request;
        }

        /// <summary>
        /// Updates ProductCross
        /// </summary>
        ///<param name="oProductCross">ProductCross</param>
        public returnMessage UpdateProductCross(ProductCross oProductCross) {
            RestSharp.RestRequest request = this.UpdateProductCrossRestRequest(oProductCross);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateRegion

        /// <summary>
        /// Targets Service1/UpdateRegion with the Region as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateRegionRestRequest(Region oRegion) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateRegion", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oRegion);

            return request;
        }

        /// <summary>
        /// Updates Region
        /// </summary>
        ///<param name="oRegion">Region</param>
        public returnMessage UpdateRegion(Region oRegion) {
            RestSharp.RestRequest request = this.UpdateRegionRestRequest(oRegion);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region updateReport

        /// <summary>
        /// Both the method and its resource path, Service1/updateReport, start with a lower-case
        /// letter, unlike the rest; the path string is sent as written. The body is an
        /// AgencyReport.
        /// </summary>
        private RestSharp.RestRequest updateReportRestRequest(AgencyReport oReport) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/updateReport", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oReport);

            return request;
        }

        /// <summary>
        /// Updates AgencyReport
        /// </summary>
        ///<param name="oReport">AgencyReport</param>
        public returnMessage updateReport(AgencyReport oReport) {
            RestSharp.RestRequest request = this.updateReportRestRequest(oReport);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateResCrossFormatInfo

        /// <summary>
        /// Targets Service1/UpdateResCrossFormatInfo with the ResCrossFormatInfo as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateResCrossFormatInfoRestRequest(ResCrossFormatInfo oResCrossFormatInfo) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateResCrossFormatInfo", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oResCrossFormatInfo);

            return request;
        }

        /// <summary>
        /// Updates ResCrossFormatInfo
        /// </summary>
        ///<param name="oResCrossFormatInfo">ResCrossFormatInfo</param>
        public returnMessage UpdateResCrossFormatInfo(ResCrossFormatInfo oResCrossFormatInfo) {
            RestSharp.RestRequest request = this.UpdateResCrossFormatInfoRestRequest(oResCrossFormatInfo);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateResCrossMain

        /// <summary>
        /// Targets Service1/UpdateResCrossMain with the ResCrossMain as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateResCrossMainRestRequest(ResCrossMain oResCrossMain) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateResCrossMain", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oResCrossMain);

            return request;
        }

        /// <summary>
        /// Updates ResCrossMain
        /// </summary>
        ///<param name="oResCrossMain">ResCrossMain</param>
        public returnMessage UpdateResCrossMain(ResCrossMain oResCrossMain) {
            RestSharp.RestRequest request = this.UpdateResCrossMainRestRequest(oResCrossMain);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateRoomType

        /// <summary>
        /// Targets Service1/UpdateRoomType with the RoomType as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateRoomTypeRestRequest(RoomType oRoomType) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateRoomType", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oRoomType);

            return request;
        }

        /// <summary>
        /// Updates RoomType
        /// </summary>
        ///<param name="oRoomType">RoomType</param>
        public returnMessage UpdateRoomType(RoomType oRoomType) {
            RestSharp.RestRequest request = this.UpdateRoomTypeRestRequest(oRoomType);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateRoutePlanning


        /// <summary>
        /// Targets Service1/UpdateRoutePlanning with the RoutePlanning as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateRoutePlanningRestRequest(RoutePlanning oRoutePlanning) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateRoutePlanning", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oRoutePlanning);

            return request;
        }

        /// <summary>
        /// Updates RoutePlanning
        /// </summary>
        ///<param name="oRoutePlanning">RoutePlanning</param>
        public returnMessage UpdateRoutePlanning(RoutePlanning oRoutePlanning) {
            RestSharp.RestRequest request = this.UpdateRoutePlanningRestRequest(oRoutePlanning);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateRowCombination

        /// <summary>
        /// Contract/UpdateRowCombination needs two Combination objects, but a request carries a
        /// single body. Both are therefore wrapped in one UpdateRowCombinationRequest, and the JSON
        /// holds them under its oCombine and otherCombination members.
        /// </summary>
        private RestSharp.RestRequest UpdateRowCombinationRestRequest(Combination oCombine, Combination otherCombination) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Contract/UpdateRowCombination", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The wrapper's member names are what the serializer writes, so renaming oCombine or
            // otherCombination changes the JSON the server receives.
            UpdateRowCombinationRequest updateRowRequest = new UpdateRowCombinationRequest { oCombine = oCombine, otherCombination = otherCombination };
            request.AddBody(updateRowRequest);

            return request;
        }

        /// <summary>
        /// Updates a row combination
        /// </summary>
        ///<param name="oCombine">Combine</param>
        public returnMessage UpdateRowCombination(Combination oCombine, Combination otherCombination) {
            // Neither argument is checked before it is wrapped and sent; the pair goes out in one
            // PUT, so the server sees both combinations together.
            RestSharp.RestRequest request = this.UpdateRowCombinationRestRequest(oCombine, otherCombination);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateSeason

        /// <summary>
        /// Targets Service1/UpdateSeason with the Season as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateSeasonRestRequest(Season oSeason) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateSeason", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSeason);

            return request;
        }

        /// <summary>
        /// Updates Season
        /// </summary>
        ///<param name="oSeason">Season</param>
        public returnMessage UpdateSeason(Season oSeason) {
            RestSharp.RestRequest request = this.UpdateSeasonRestRequest(oSeason);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateService

        /// <summary>
        /// Targets Service1/UpdateService with the Service as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateServiceRestRequest(Service oService) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateService", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oService);

            return request;
        }

        /// <summary>
        /// Updates Service
        /// </summary>
        ///<param name="oService">Service</param>
        public returnMessage UpdateService(Service oService) {
            RestSharp.RestRequest request = this.UpdateServiceRestRequest(oService);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateServiceType

        /// <summary>
        /// Targets Service1/UpdateServiceType; the ServiceType passed as oService is the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateServiceTypeRestRequest(ServiceType oService) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Service1/UpdateServiceType", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oService);

            return request;
        }

        /// <summary>
        /// Updates ServiceType
        /// </summary>
        ///<param name="oService">ServiceType</param>
        public returnMessage UpdateServiceType(ServiceType oService) {
            RestSharp.RestRequest request = this.UpdateServiceTypeRestRequest(oService);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateShop

        /// <summary>
        /// From here on, the shop methods use the Tour prefix; this one sends the Shop to
        /// Tour/UpdateShop as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateShopRestRequest(Shop oShop) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/UpdateShop", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oShop);

            return request;
        }

        /// <summary>
        /// Updates Shop
        /// </summary>
        ///<param name="oShop">Shop</param>
        public returnMessage UpdateShop(Shop oShop) {
            RestSharp.RestRequest request = this.UpdateShopRestRequest(oShop);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateShopCommissionDef

        /// <summary>
        /// Targets Tour/UpdateShopCommissionDef with the ShopCommissionDef as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateShopCommissionDefRestRequest(ShopCommissionDef oShopCommissionDef) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/UpdateShopCommissionDef", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oShopCommissionDef);

            return request;
        }

        /// <summary>
        /// Updates ShopCommissionDef
        /// </summary>
        ///<param name="oShopCommissionDef">ShopCommissionDef</param>
        public returnMessage UpdateShopCommissionDef(ShopCommissionDef oShopCommissionDef) {
            RestSharp.RestRequest request = this.UpdateShopCommissionDefRestRequest(oShopCommissionDef);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateShopCommissionParameter
        /// <summary>
        /// Targets Tour/UpdateShopCommissionParameter with the ShopCommissionParameter as the JSON
        /// body.
        /// </summary>
        private RestSharp.RestRequest UpdateShopCommissionParameterRestRequest(ShopCommissionParameter oShopCommissionParameter) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/UpdateShopCommissionParameter", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oShopCommissionParameter);

            return request;
        }

        /// <summary>
        /// Updates ShopCommissionParameter
        /// </summary>
        ///<param name="oShopCommissionParameter">ShopCommissionParameter</param>
        public returnMessage UpdateShopCommissionParameter(ShopCommissionParameter oShopCommissionParameter) {
            RestSharp.RestRequest request = this.UpdateShopCommissionParameterRestRequest(oShopCommissionParameter);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateShopControl

        /// <summary>
        /// No body is sent here: the two numbers travel in the query string instead. AddUrlSegment
        /// fills the {RecId} and {value} placeholders in the resource, so the names passed to it
        /// must match the placeholder names exactly.
        /// </summary>
        private RestSharp.RestRequest UpdateShopControlRestRequest(int RecId,short value) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/UpdateShopControl?RecId={RecId}&value={value}", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Example: RecId 42 and value 1 turn the resource into
            // Tour/UpdateShopControl?RecId=42&value=1. A negative number such as -1 is written
            // with its minus sign.
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("value", value.ToString());

            return request;
        }

        /// <summary>
        /// Updates ShopControl
        /// </summary>
        ///<param name="RecId">System.Int32</param>
        ///<param name="value">System.Int16</param>
        public returnMessage UpdateShopControl(System.Int32 RecId,System.Int16 value) {
            RestSharp.RestRequest request = this.UpdateShopControlRestRequest(RecId,value);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateShopInShop

        /// <summary>
        /// Same query-string pattern as UpdateShopControl, aimed at Tour/UpdateShopInShop with no
        /// body.
        /// </summary>
        private RestSharp.RestRequest UpdateShopInShopRestRequest(System.Int32 RecId,System.Int16 value) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/UpdateShopInShop?RecId={RecId}&value={value}", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Example: RecId 7 and value 0 give Tour/UpdateShopInShop?RecId=7&value=0.
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("value", value.ToString());

            return request;
        }

        /// <summary>
        /// Updates ShopInShop
        /// </summary>
        ///<param name="RecId">System.Int32</param>
        ///<param name="value">System.Int16</param>
        public returnMessage UpdateShopInShop(System.Int32 RecId,System.Int16 value) {
            RestSharp.RestRequest request = this.UpdateShopInShopRestRequest(RecId,value);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateShopPrice

        /// <summary>
        /// Targets Tour/UpdateShopPrice with the ShopPrice as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateShopPriceRestRequest(ShopPrice oShopPrice) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/UpdateShopPrice", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oShopPrice);

            return request;
        }

        /// <summary>
        /// Updates ShopPrice
        /// </summary>
        ///<param name="oShopPrice">ShopPrice</param>
        public returnMessage UpdateShopPrice(ShopPrice oShopPrice) {
            RestSharp.RestRequest request = this.UpdateShopPriceRestRequest(oShopPrice);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

        #region UpdateShopTourProduct

        /// <summary>
        /// Targets Tour/UpdateShopTourProduct with the ShopTourProduct as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateShopTourProductRestRequest(ShopTourProduct oShopTourProduct) {
            RestSharp.RestRequest request = new RestSharp.RestRequest("Tour/UpdateShopTourProduct", RestSharp.Method.PUT, RestSharp.DataFormat.Xml);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oShopTourProduct);

            return request;
        }

        /// <summary>
        /// Updates ShopTourProduct
        /// </summary>
        ///<param name="oShopTourProduct">ShopTourProduct</param>
        public returnMessage UpdateShopTourProduct(ShopTourProduct oShopTourProduct) {
            RestSharp.RestRequest request = this.UpdateShopTourProductRestRequest(oShopTourProduct);

            RestSharp.IRestResponse response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);
    
            returnMessage oReturnMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return oReturnMessage;
        }
        #endregion

    }
}
