/*
 * Wraps a set of report endpoints on the server in typed, synchronous calls covering contracts,
 * transfer prices, hotel and feature data, images, site page modules and photo sizes. Each public
 * method asks a private builder for a RestRequest holding the route, HTTP method and either URL
 * segment values or a JSON body. It then runs that request on the shared Client, passes any non-OK
 * response to HandleError, and deserializes the content with Json.NET into the return type.
 * Client, HandleError and DateFormat are members of this partial class that every call depends on.
 * UploadImage first copies fields from a settings table into the image before sending it.
 */
using System;
using RestSharp;
using Newtonsoft.Json;
using System.Collections.Generic;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using System.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Sends the id list in a PUT body and BuySale in the query, then returns the server's
        /// list. Any status other than 200, including other success codes such as 204, goes to
        /// HandleError. If HandleError returns, the content is still deserialized, so the result
        /// depends on whatever the body holds.
        /// </summary>
        public List<CollectPayment> GetCollectPaymentList(List<int> Id,int BuySale)
        {
            var request = GetCollectPaymentListRequest(Id,BuySale);
            // Execute runs synchronously on the shared Client. A transport failure reaches the
            // status check below as a non-OK code, not as an exception thrown from Execute.
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Json.NET maps the body onto the list. A body that is the JSON literal null yields
            // null rather than an empty list, so callers should check before iterating.
            var list = JsonConvert.DeserializeObject<List<CollectPayment>>(response.Content);
            return list;
        }

        /// <summary>
        /// PUT is used so the id list can travel as a JSON array body. For example, Id = [3, 7] and
        /// BuySale = 1 give the route Report/GetCollectPaymentList?BuySale=1 with the body [3,7].
        /// </summary>
        private RestRequest GetCollectPaymentListRequest(List<int> Id, int BuySale)
        {
            var request = new RestRequest("Report/GetCollectPaymentList?BuySale={BuySale}", Method.PUT, DataFormat.Xml);
            // This replaces the Xml format given to the constructor. Every builder in the file
            // repeats this so that bodies are written as JSON.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody serializes the argument when it is called, using the format and serializer
            // already set. That is why those two assignments must come before this line.
            request.AddBody(Id);
            // Fills the {BuySale} placeholder in the resource string. Each {name} in a route needs
            // an AddUrlSegment call with the same name.
            request.AddUrlSegment("BuySale", BuySale.ToString());
            return request;
        }



        /// <summary>
        /// Fetches contracts for one Id, filtered by b1, b2, e1, e2 and an operator. The four dates
        /// are passed through in that order with no check between them, so any ordering rule among
        /// them is left to the server.
        /// </summary>
        public List<Contract> GetContractBySoucheId(int Id,System.DateTime b1, System.DateTime b2, System.DateTime e1, System.DateTime e2,int OperatorId)
        {
            var request = GetContractBySoucheIdRequest(Id,b1,b2,e1,e2,OperatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<List<Contract>>(response.Content);
            return list;
        }

        private RestRequest GetContractBySoucheIdRequest(int Id,System.DateTime b1, System.DateTime b2, System.DateTime e1, System.DateTime e2,int OperatorId)
        {
            // Placeholders in the query string are filled the same way as path placeholders. The
            // order of the AddUrlSegment calls below therefore does not matter, but each of the
            // six names must be matched.
            var request = new RestRequest("Report/GetContractBySoucheId?Id={Id}&b1={b1}&b2={b2}&e1={e1}&e2={e2}&OperatorId={OperatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Id", Id.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            // DateFormat is a member of this partial class and is used for every date parameter in
            // the file. Changing it changes both date-bearing requests at once, and any time of
            // day survives only if the pattern includes it.
            request.AddUrlSegment("b1", b1.ToString(DateFormat));
            request.AddUrlSegment("b2", b2.ToString(DateFormat));
            request.AddUrlSegment("e1", e1.ToString(DateFormat));
            request.AddUrlSegment("e2", e2.ToString(DateFormat));

            return request;
        }
        /// <summary>
        /// Returns the room types the server lists for one contract, sent as a GET with ContractId
        /// in the query.
        /// </summary>
        public List<ContractRoomType> GetContractRoomTypeForImport(int ContractId)
        {
            var request = GetContractRoomTypeForImportRequest(ContractId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<List<ContractRoomType>>(response.Content);
            return list;
        }

        private RestRequest GetContractRoomTypeForImportRequest(int ContractId)
        {
            var request = new RestRequest("Report/GetContractRoomTypeForImport?ContractId={ContractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ContractId", ContractId.ToString());
 
            return request;
        }

        /// <summary>
        /// Returns the packets the server lists for one contract, built and checked the same way as
        /// the room type call.
        /// </summary>
        public List<Packet> GetContractPacketForImport(int ContractId)
        {
            var request = GetContractPacketForImportRequest(ContractId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<List<Packet>>(response.Content);
            return list;
        }

        private RestRequest GetContractPacketForImportRequest(int ContractId)
        {
            var request = new RestRequest("Report/GetContractPacketForImport?ContractId={ContractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ContractId", ContractId.ToString());

            return request;
        }


        /// <summary>
        /// Asks the server to delete one contract detail record. The outcome comes back as a
        /// returnMessage, after the status check has handled non-OK codes.
        /// </summary>
        public returnMessage DeleteContractDetails(int recId)
        {
            var request = DeleteContractDetailsRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // Despite its name, list holds a single returnMessage object, not a collection.
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest DeleteContractDetailsRequest(int recId)
        {
            // The delete is sent as a GET that carries only recId in the query and has no body.
            var request = new RestRequest("Report/DeleteContractDetails?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }


        /// <summary>
        /// Follows the same shape as GetContractBySoucheId. The Id, the four dates in DateFormat
        /// and OperatorId go into the query string, and the server's transfer price list comes
        /// back.
        /// </summary>
        public List<TransferPrice> GetTransferPriceBySourcheId(int Id,
            System.DateTime b1, System.DateTime b2, System.DateTime e1, System.DateTime e2,int OperatorId)
        {
            var request = GetTransferPriceBySourcheIdRequest(Id, b1, b2, e1, e2,OperatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            var list = JsonConvert.DeserializeObject<List<TransferPrice>>(response.Content);
            return list;
        }

        private RestRequest GetTransferPriceBySourcheIdRequest(int Id,
              System.DateTime b1, System.DateTime b2, System.DateTime e1, System.DateTime e2,int OperatorId)
        {
            var request = new RestRequest("Report/GetTransferPriceBySourcheId?Id={Id}&b1={b1}&b2={b2}&e1={e1}&e2={e2}&OperatorId={OperatorId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Id", Id.ToString());
            request.AddUrlSegment("b1", b1.ToString(DateFormat));
            request.AddUrlSegment("b2", b2.ToString(DateFormat));
            request.AddUrlSegment("e1", e1.ToString(DateFormat));
            request.AddUrlSegment("e2", e2.ToString(DateFormat));
            request.AddUrlSegment("OperatorId", OperatorId.ToString());

            return request;
        }


        /// <summary>
        /// Requests deletion of one transfer price record by recId through a GET. The returnMessage
        /// from the server is returned as is.
        /// </summary>
        public returnMessage DeleteTransferPrice(int recId)
        {
            var request = DeleteTransferPriceRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest DeleteTransferPriceRequest(int recId)
        {
            var request = new RestRequest("Report/DeleteTransferPrice?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());

            return request;
        }


        /// <summary>
        /// Returns a list even though only one RecId is sent, so callers must handle zero or
        /// several hotels in the result.
        /// </summary>
        public List<Hotel> GetSinHotel(int RecId)
        {
            var request = GetSinHotelRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<Hotel> list = JsonConvert.DeserializeObject<List<Hotel>>(response.Content);
            return list;
        }

        private RestRequest GetSinHotelRequest(int RecId)
        {
            var request = new RestRequest("report/GetSinHotel?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

        /// <summary>
        /// Serializes the whole Hotel into the PUT body. Every serializable property is sent, not
        /// only the ones the caller changed, and the server's returnMessage is returned.
        /// </summary>
        public returnMessage UpdateHotelSin(Hotel oHotel)
        {
            var request = UpdateHotelSinRequest(oHotel);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        /// <summary>
        /// No URL segments are used here; everything the server needs must be inside the Hotel
        /// body.
        /// </summary>
        private RestRequest UpdateHotelSinRequest(Hotel oHotel)
        {
            var request = new RestRequest("report/UpdateHotelSin", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oHotel);
            return request;
        }

        /// <summary>
        /// Sends one SINFacilityType as a JSON PUT body to the update route and returns the
        /// server's returnMessage.
        /// </summary>
        public returnMessage UpdateSINFacilityType(SINFacilityType oSINFacilityType)
        {
            var request = UpdateSINFacilityTypeRequest(oSINFacilityType);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest UpdateSINFacilityTypeRequest(SINFacilityType oSINFacilityType)
        {
            var request = new RestRequest("report/UpdateSINFacilityType", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSINFacilityType);
            return request;
        }

        /// <summary>
        /// Sends one SINFeature as a JSON PUT body and returns the server's returnMessage. Like the
        /// other update calls, it passes non-OK codes to HandleError first.
        /// </summary>
        public returnMessage UpdateSINFeature(SINFeature oSINFeature)
        {
            var request = UpdateSINFeatureRequest(oSINFeature);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest UpdateSINFeatureRequest(SINFeature oSINFeature)
        {
            var request = new RestRequest("report/UpdateSINFeature", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSINFeature);
            return request;
        }

        /// <summary>
        /// Sends one SINFeatureCategory as a JSON PUT body and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateSINFeatureCategory(SINFeatureCategory oSINFeatureCategory)
        {
            var request = UpdateSINFeatureCategoryRequest(oSINFeatureCategory);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest UpdateSINFeatureCategoryRequest(SINFeatureCategory oSINFeatureCategory)
        {
            var request = new RestRequest("report/UpdateSINFeatureCategory", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSINFeatureCategory);
            return request;
        }

        /// <summary>
        /// Returns the SINFeature list the server gives for Id. How Id filters the list is decided
        /// by the server, since it is only placed in the query.
        /// </summary>
        public List<SINFeature> SINFeatureList(int Id)
        {
            var request = SINFeatureListRequest(Id);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<SINFeature> list = JsonConvert.DeserializeObject<List<SINFeature>>(response.Content);
            return list;
        }

        private RestRequest SINFeatureListRequest(int Id)
        {
            var request = new RestRequest("report/SINFeatureList?Id={Id}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Id", Id.ToString());

            return request;
        }

        /// <summary>
        /// Returns the SINFacilityType list for Id, built the same way as SINFeatureList.
        /// </summary>
        public List<SINFacilityType> SINFacilityTypeList(int Id)
        {
            var request = SINFacilityTypeListRequest(Id);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<SINFacilityType> list = JsonConvert.DeserializeObject<List<SINFacilityType>>(response.Content);
            return list;
        }

        private RestRequest SINFacilityTypeListRequest(int Id)
        {
            var request = new RestRequest("report/SINFacilityTypeList?Id={Id}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Id", Id.ToString());

            return request;
        }

        /// <summary>
        /// Returns the SINFeatureCategory list for Id. A JSON null body gives a null list.
        /// </summary>
        public List<SINFeatureCategory> SINFeatureCategoryList(int Id)
        {
            var request = SINFeatureCategoryListRequest(Id);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<SINFeatureCategory> list = JsonConvert.DeserializeObject<List<SINFeatureCategory>>(response.Content);
            return list;
        }

        private RestRequest SINFeatureCategoryListRequest(int Id)
        {
            var request = new RestRequest("report/SINFeatureCategoryList?Id={Id}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Id", Id.ToString());

            return request;
        }

        /// <summary>
        /// Fills the image's DbName and WebApiAdress from the first settings row whose
        /// PictureSaveService is set and true, then uploads the image with PUT. If no row
        /// qualifies, img is sent unchanged. The image is modified in place, so the caller's object
        /// keeps the copied values after the call.
        /// </summary>
        public returnMessage UploadImage(ImageObject img, DataTable TblSetting)
        {
            // A null TblSetting throws before any request is made. A table without the
            // PictureSaveService, Database or ServiceUrl columns throws as soon as a row reaches
            // that column lookup.
            foreach (DataRow dr in TblSetting.Rows)
            {
                if (!Convert.IsDBNull(dr["PictureSaveService"]))
                {
                    // DBNull and empty text are both skipped before Convert.ToBoolean, which would
                    // throw on an empty string.
                    if (!string.IsNullOrEmpty(Convert.ToString(dr["PictureSaveService"])))
                    {
                        // Text is parsed as "true"/"false" without regard to case, and numbers
                        // count as true when non-zero. Any other text throws a FormatException
                        // here.
                        if (Convert.ToBoolean(dr["PictureSaveService"]))
                        {
                            if (!Convert.IsDBNull(dr["Database"]))
                            {
                                // Database and ServiceUrl are copied independently; a DBNull in
                                // either leaves that field on img as it was.
                                img.DbName = dr["Database"].ToString();
                            }
                            if (!Convert.IsDBNull(dr["ServiceUrl"]))
                            {
                                img.WebApiAdress = dr["ServiceUrl"].ToString();
                            }
                            // Stops at the first qualifying row. For example, with rows holding
                            // DBNull, false and then true, only the third row's Database and
                            // ServiceUrl are used.
                            break;

                        }
                    }
                }
            }

            // The request is built only after the loop, so the body already carries the values
            // copied from the table.
            var request = UploadImageRequest(img);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest UploadImageRequest(ImageObject img)
        {
            // The image object, including any fields set from the settings table, becomes the JSON
            // PUT body.
            var request = new RestRequest("report/UploadImage", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(img);
            return request;
        }

        /// <summary>
        /// Sends a list of nullable ids in a PUT body and gets back a list of nullable ints. Null
        /// entries are written as JSON null, and the server may return nulls in the result.
        /// </summary>
        public List<int?> GetContractsBySouceId(List<int?> Ids)
        {
            var request = GetContractsBySouceIdRequest(Ids);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<int?> list = JsonConvert.DeserializeObject<List<int?>>(response.Content);
            return list;
        }

        private RestRequest GetContractsBySouceIdRequest(List<int?> Ids)
        {
            var request = new RestRequest("report/GetContractsBySouceId", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(Ids);
            return request;
        }

        /// <summary>
        /// Takes no arguments and returns the list of strings the server sends back. The request
        /// has neither a body nor URL segments.
        /// </summary>
        public List<string> GetTuiOperators()
        {
            var request = GetTuiOperatorsRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<string> list = JsonConvert.DeserializeObject<List<string>>(response.Content);
            return list;
        }

        private RestRequest GetTuiOperatorsRequest()
        {
            var request = new RestRequest("report/GetTuiOperators", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }

        /// <summary>
        /// Returns the B2CHotelModuleGroup list for RecId through a GET with RecId in the query.
        /// </summary>
        public List<B2CHotelModuleGroup> GetB2CHotelModuleGroup(int RecId)
        {
            var request = GetB2CHotelModuleGroupRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<B2CHotelModuleGroup> list = JsonConvert.DeserializeObject<List<B2CHotelModuleGroup>>(response.Content);
            return list;
        }

        private RestRequest GetB2CHotelModuleGroupRequest(int RecId)
        {
            var request = new RestRequest("report/GetB2CHotelModuleGroup?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

        /// <summary>
        /// Sends the whole B2CHotelModuleGroup as a JSON PUT body and returns the server's
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateB2CHotelModuleGroup(B2CHotelModuleGroup oB2CHotelModuleGroup)
        {
            var request = UpdateB2CHotelModuleGroupRequest(oB2CHotelModuleGroup);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest UpdateB2CHotelModuleGroupRequest(B2CHotelModuleGroup oB2CHotelModuleGroup)
        {
            var request = new RestRequest("report/UpdateB2CHotelModuleGroup", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oB2CHotelModuleGroup);
            return request;
        }

        /// <summary>
        /// Returns the B2CSliderModule list for RecId. The status check and deserialization are the
        /// same as in the other list calls.
        /// </summary>
        public List<B2CSliderModule> GetB2CSliderModule(int RecId)
        {
            var request = GetB2CSliderModuleRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<B2CSliderModule> list = JsonConvert.DeserializeObject<List<B2CSliderModule>>(response.Content);
            return list;
        }

        private RestRequest GetB2CSliderModuleRequest(int RecId)
        {
            var request = new RestRequest("report/GetB2CSliderModule?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

        /// <summary>
        /// Sends one B2CSliderModule as a JSON PUT body and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateB2CSliderModule(B2CSliderModule oB2CSliderModule)
        {
            var request = UpdateB2CSliderModuleRequest(oB2CSliderModule);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest UpdateB2CSliderModuleRequest(B2CSliderModule oB2CSliderModule)
        {
            var request = new RestRequest("report/UpdateB2CSliderModule", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oB2CSliderModule);
            return request;
        }

        /// <summary>
        /// Returns the B2CPage list for RecId through a GET with RecId in the query.
        /// </summary>
        public List<B2CPage> GetB2CPage(int RecId)
        {
            var request = GetB2CPageRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<B2CPage> list = JsonConvert.DeserializeObject<List<B2CPage>>(response.Content);
            return list;
        }

        private RestRequest GetB2CPageRequest(int RecId)
        {
            var request = new RestRequest("report/GetB2CPage?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

        /// <summary>
        /// Sends one B2CPage as a JSON PUT body and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateB2CPage(B2CPage oB2CPage)
        {
            var request = UpdateB2CPageRequest(oB2CPage);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage list = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return list;
        }

        private RestRequest UpdateB2CPageRequest(B2CPage oB2CPage)
        {
            var request = new RestRequest("report/UpdateB2CPage", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oB2CPage);
            return request;
        }

        /// <summary>
        /// Unlike GetSinHotel, this returns a single HotelResponse object, not a list. It sends the
        /// hotel id together with a language value, and both go into the query string.
        /// </summary>
        public HotelResponse Getsinhotel(int HotelId, string language)
        {
			var request = GetsinhotelRequest(HotelId, language);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // A JSON null body yields a null HotelResponse. A body holding an array instead of an
            // object makes Json.NET throw here.
            var list = JsonConvert.DeserializeObject<HotelResponse>(response.Content);
            return list;
        }

        private RestRequest GetsinhotelRequest(int HotelId, string language)
        {
            var request = new RestRequest("report/Getsinhotel?HotelId={HotelId}&language={language}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("HotelId", HotelId.ToString());
			// language must not be null, because calling ToString on it throws before the request
			// is ever executed.
			request.AddUrlSegment("language",language.ToString());
            return request;
        }

        /// <summary>
        /// Returns the PhotoSize list for RecId. This is the last of the GET-by-RecId calls, and it
        /// shares their status check and deserialization.
        /// </summary>
        public List<PhotoSize> GetPhotoSize(int RecId)
        {
            var request = GetPhotoSizeRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<PhotoSize> list = JsonConvert.DeserializeObject<List<PhotoSize>>(response.Content);
            return list;
        }

        private RestRequest GetPhotoSizeRequest(int RecId)
        {
            var request = new RestRequest("report/GetPhotoSize?RecId={RecId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());

            return request;
        }

    }
}
