/*
 * Wraps a set of remote read-only endpoints as blocking, typed methods on the partial RestClient.
 * Each operation is a pair: a private builder puts the arguments into the {name} placeholders of a
 * relative route, and a public method sends that request through the shared Client. The public
 * method then passes any status other than 200 to HandleError and turns the response body into the
 * return type with Newtonsoft.Json. Beyond their arguments, the builders read only the class's
 * DateFormat, for the single date parameter. The calls are independent of one another, so they
 * need no set order.
 */
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;


namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Follows the same execute, check and deserialize sequence as every public method below,
        /// but its request comes from GetContractReleaseListRestRequest, which is not among the
        /// builders declared here; the body is read as a JSON array of ContractRelease.
        /// </summary>
        public List<ContractRelease> GetContractReleaseList(int contractId)
        {
            // A new request is built on every call, so no per-call state carries over between
            // calls that share the Client.
            RestRequest requestRestOne = GetContractReleaseListRestRequest(contractId);
            // Execute blocks until the call completes. In RestSharp, a transport failure is not
            // thrown here; it leaves StatusCode at 0, so the check below also sends network errors
            // to HandleError.
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            // Only 200 counts as success, so a 201 or 204 from the server still goes to
            // HandleError. The deserialize step after this check runs only if HandleError returns
            // instead of throwing.
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            // Newtonsoft maps the JSON body onto the target type by property name, and a body that
            // is the JSON literal null yields a null list rather than an empty one.
            List<ContractRelease> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ContractRelease>>(resultRestOne.Content);
            return ret;
        }

        /// <summary>
        /// Builds the request for the room-info route of a contract. The GetContractRoomInfo method
        /// below is its only caller in this file.
        /// </summary>
        private RestRequest GetContractRoomInfoRestRequest(int contractId)
        {
            // The route is relative to the base address configured on Client. The {contractId}
            // token sits inside the query string and is replaced by AddUrlSegment rather than
            // added as a separate query parameter.
            RestRequest requestRestOne = new RestRequest("Contract/GetContractRoomInfo?contractId={contractId}", Method.GET, DataFormat.Xml);
            // This assignment replaces the Xml format passed to the constructor just above, so the
            // request's serialization setting ends up as JSON. Every builder in this file repeats
            // this constructor-then-override pair.
            requestRestOne.RequestFormat = DataFormat.Json;
            // Attaches RestSharp's JsonSerializer to the request. A GET carries no body for it to
            // serialize here.
            requestRestOne.JsonSerializer = new JsonSerializer();

            // Replaces the token with the integer's text, so for example contractId 42 produces
            // Contract/GetContractRoomInfo?contractId=42.
            requestRestOne.AddUrlSegment("contractId", contractId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Returns every ContractRoomInfo the server lists for one contract, using the builder
        /// above and the same 200-or-HandleError rule as the other methods.
        /// </summary>
        public List<ContractRoomInfo> GetContractRoomInfo(int contractId)
        {
            RestRequest requestRestOne = GetContractRoomInfoRestRequest(contractId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            // A server array with no elements becomes an empty list, not null.
            List<ContractRoomInfo> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ContractRoomInfo>>(resultRestOne.Content);
            return ret;
        }

        /// <summary>
        /// Unlike the contract-keyed builders around it, this one is keyed by a period id, so the
        /// caller needs a period identifier rather than a contract id.
        /// </summary>
        private RestRequest GetContractRoomPriceListRestRequest(int periodId)
        {
            RestRequest requestRestOne = new RestRequest("Contract/GetContractRoomPriceList?periodId={periodId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            // For example, periodId 7 yields Contract/GetContractRoomPriceList?periodId=7.
            requestRestOne.AddUrlSegment("periodId", periodId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Fetches room prices for one period and deserializes the body as a JSON array of
        /// ContractRoomPrice.
        /// </summary>
        public List<ContractRoomPrice> GetContractRoomPriceList(int periodId)
        {
            RestRequest requestRestOne = GetContractRoomPriceListRestRequest(periodId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<ContractRoomPrice> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ContractRoomPrice>>(resultRestOne.Content);
            return ret;
        }

        /// <summary>
        /// The placeholder and parameter are spelled contractID here. The token name passed to
        /// AddUrlSegment must match the braces in the route exactly, or the token stays unreplaced
        /// in the URL.
        /// </summary>
        private RestRequest GetContractRoomTypeRestRequest(int contractID)
        {
            RestRequest requestRestOne = new RestRequest("Contract/GetContractRoomType?contractID={contractID}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("contractID", contractID.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Returns List&lt;ContractRoomType&gt; from the GetContractRoomType route.
        /// getContractRoomtypeList further down returns the same element type from a different
        /// route.
        /// </summary>
        public List<ContractRoomType> GetContractRoomType(int contractID)
        {
            RestRequest requestRestOne = GetContractRoomTypeRestRequest(contractID);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<ContractRoomType> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ContractRoomType>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Lower-case counterpart of the builder above, aimed at Contract/getContractRoomtypeList.
        /// Its route text and placeholder name must keep this exact spelling to reach that route.
        /// </summary>
        private RestRequest getContractRoomtypeListRestRequest(int contractId)
        {
            RestRequest requestRestOne = new RestRequest("Contract/getContractRoomtypeList?contractId={contractId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("contractId", contractId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Same flow and element type as GetContractRoomType, but it calls the
        /// getContractRoomtypeList route, so the two lists come from separate server operations.
        /// </summary>
        public List<ContractRoomType> getContractRoomtypeList(int contractId)
        {
            RestRequest requestRestOne = getContractRoomtypeListRestRequest(contractId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<ContractRoomType> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ContractRoomType>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Takes the most parameters in this file: one date and five numeric ids or codes, each
        /// filling its own token in the Tour/GetCostPrice route.
        /// </summary>
        private RestRequest GetCostPriceRestRequest(DateTime tourDate, int RouteId, int VehicleId, int TourType, int TourVehicleId, byte TrType)
        {
            // All six tokens live in one query string. Each must get its own AddUrlSegment call
            // below, or its literal brace text is sent to the server.
            RestRequest requestRestOne = new RestRequest("Tour/GetCostPrice?tourDate={tourDate}&RouteId={RouteId}&VehicleId={VehicleId}&TourType={TourType}&TourVehicleId={TourVehicleId}&TrType={TrType}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            // The date is formatted with the class-level DateFormat pattern, so changing that
            // pattern changes what the server receives for every date argument that uses it.
            requestRestOne.AddUrlSegment("tourDate", tourDate.ToString(DateFormat));
            requestRestOne.AddUrlSegment("RouteId", RouteId.ToString());
            requestRestOne.AddUrlSegment("VehicleId", VehicleId.ToString());
            requestRestOne.AddUrlSegment("TourType", TourType.ToString());
            requestRestOne.AddUrlSegment("TourVehicleId", TourVehicleId.ToString());
            requestRestOne.AddUrlSegment("TrType", TrType.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Unlike most methods here, this returns one OperationPrice object rather than a list. The
        /// body must therefore be a single JSON object, not an array.
        /// </summary>
        public OperationPrice GetCostPrice(DateTime tourDate, int RouteId, int VehicleId, int TourType, int TourVehicleId, byte TrType)
        {
            RestRequest requestRestOne = GetCostPriceRestRequest(tourDate, RouteId, VehicleId, TourType, TourVehicleId, TrType);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            // A JSON array body would not fit OperationPrice, and Newtonsoft would throw instead
            // of returning.
            OperationPrice ret = Newtonsoft.Json.JsonConvert.DeserializeObject<OperationPrice>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Int32 and int are the same type, so recId formats exactly like the int parameters above,
        /// for example 15 becomes recId=15.
        /// </summary>
        private RestRequest GetCountryRestRequest(Int32 recId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCountry?recId={recId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("recId", recId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Fetches one Country by record id from the Service1 route and returns it as a single
        /// object.
        /// </summary>
        public Country GetCountry(Int32 recId)
        {
            RestRequest requestRestOne = GetCountryRestRequest(recId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            Country ret = Newtonsoft.Json.JsonConvert.DeserializeObject<Country>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Same shape as the country builder, pointed at Service1/GetCountryGroup.
        /// </summary>
        private RestRequest GetCountryGroupRestRequest(Int32 recId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCountryGroup?recId={recId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("recId", recId.ToString());
            return requestRestOne;
        }

        public CountryGroup GetCountryGroup(Int32 recId)
        {
            RestRequest requestRestOne = GetCountryGroupRestRequest(recId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            CountryGroup ret = Newtonsoft.Json.JsonConvert.DeserializeObject<CountryGroup>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Takes no arguments, so the route has no tokens and no AddUrlSegment call follows.
        /// </summary>
        private RestRequest GetCountryGrouplistRestRequest()
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCountryGrouplist", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            return requestRestOne;
        }

        /// <summary>
        /// Returns all country groups as a list. It shares the HandleError path with the per-id
        /// lookup above.
        /// </summary>
        public List<CountryGroup> GetCountryGrouplist()
        {
            RestRequest requestRestOne = GetCountryGrouplistRestRequest();
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CountryGroup> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CountryGroup>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the plain country-list request with no parameters.
        /// </summary>
        private RestRequest GetCountrylistRestRequest()
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCountrylist", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            return requestRestOne;
        }

        public List<Country> GetCountrylist()
        {
            RestRequest requestRestOne = GetCountrylistRestRequest();
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<Country> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Country>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the request for the GetCountrylistTS route, which is separate from
        /// GetCountrylist.
        /// </summary>
        private RestRequest GetCountrylistTSRestRequest()
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCountrylistTS", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            return requestRestOne;
        }

        /// <summary>
        /// Same element type and flow as GetCountrylist, but it reads the GetCountrylistTS route,
        /// so the two lists come from different server operations.
        /// </summary>
        public List<Country> GetCountrylistTS()
        {
            RestRequest requestRestOne = GetCountrylistTSRestRequest();
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<Country> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Country>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// This builder, and the Cross builders after it that take a single id, all fill one
        /// operatorRecId token on a Service1 route.
        /// </summary>
        private RestRequest GetCrossBoardListRestRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossBoardList?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossBoard> GetCrossBoardList(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossBoardListRestRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossBoard> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossBoard>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// The four ids map one-to-one onto the four tokens. Passing them in the wrong order still
        /// builds a valid-looking URL, because all four are Int32 and the compiler cannot catch a
        /// swap.
        /// </summary>
        private RestRequest GetCrossDefListRestRequest(Int32 SeasonId, Int32 OperatorId, Int32 OperatorGroupId, Int32 crossType)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossDefList?SeasonId={SeasonId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&crossType={crossType}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            // Each AddUrlSegment name must match its brace token by case and spelling; SeasonId
            // and crossType use different casing and have to stay that way.
            requestRestOne.AddUrlSegment("SeasonId", SeasonId.ToString());
            requestRestOne.AddUrlSegment("OperatorId", OperatorId.ToString());
            requestRestOne.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            requestRestOne.AddUrlSegment("crossType", crossType.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Returns the CrossDef rows the server selects for the season, operator, operator group
        /// and cross type given.
        /// </summary>
        public List<CrossDef> GetCrossDefList(Int32 SeasonId, Int32 OperatorId, Int32 OperatorGroupId, Int32 crossType)
        {
            RestRequest requestRestOne = GetCrossDefListRestRequest(SeasonId, OperatorId, OperatorGroupId, crossType);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossDef> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossDef>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the GetCrossHotelOperatorList request for one operator record.
        /// </summary>
        private RestRequest GetCrossHotelOperatorListRestRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossHotelOperatorList?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossHotelOperator> GetCrossHotelOperatorList(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossHotelOperatorListRestRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossHotelOperator> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossHotelOperator>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Differs from the previous builder only in its route, GetCrossHotelOperatorList2.
        /// </summary>
        private RestRequest GetCrossHotelOperatorList2RestRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossHotelOperatorList2?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Returns the same CrossHotelOperator element type as GetCrossHotelOperatorList, but from
        /// the second route, so callers pick the route rather than the type.
        /// </summary>
        public List<CrossHotelOperator> GetCrossHotelOperatorList2(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossHotelOperatorList2RestRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossHotelOperator> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossHotelOperator>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Names itself GetCrossFlightsRequest, without the Rest in the other builders' names. The
        /// public method below must call it by this exact name.
        /// </summary>
        private RestRequest GetCrossFlightsRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossFlights?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossFlight> GetCrossFlights(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossFlightsRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossFlight> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossFlight>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the transfer-type request, keyed by operatorRecId like the other Cross builders.
        /// </summary>
        private RestRequest GetCrossTransferTypesRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossTransferTypes?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossTransferType> GetCrossTransferTypes(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossTransferTypesRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossTransferType> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossTransferType>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the cross-operator request for one operator record.
        /// </summary>
        private RestRequest GetCrossOperatorsRestRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossOperators?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossOperator> GetCrossOperators(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossOperatorsRestRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossOperator> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossOperator>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the cross-country request for one operator record.
        /// </summary>
        private RestRequest GetCrossCountriesRestRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossCountries?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossCountry> GetCrossCountries(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossCountriesRestRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossCountry> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossCountry>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the cross-region request for one operator record.
        /// </summary>
        private RestRequest GetCrossRegionListRestRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossRegionList?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossRegion> GetCrossRegionList(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossRegionListRestRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossRegion> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossRegion>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the cross room-type request, the last of the operator-keyed Cross builders.
        /// </summary>
        private RestRequest GetCrossRoomTypeListRestRequest(Int32 operatorRecId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCrossRoomTypeList?operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("operatorRecId", operatorRecId.ToString());
            return requestRestOne;
        }

        public List<CrossRoomType> GetCrossRoomTypeList(Int32 operatorRecId)
        {
            RestRequest requestRestOne = GetCrossRoomTypeListRestRequest(operatorRecId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CrossRoomType> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrossRoomType>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// The only route in this file under Service2; it takes no arguments.
        /// </summary>
        private RestRequest GetCurrencyPriceForWebRestRequest()
        {
            RestRequest requestRestOne = new RestRequest("Service2/GetCurrencyPriceForWeb", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            return requestRestOne;
        }

        /// <summary>
        /// Returns a map rather than a list. The body must be a JSON object whose property names
        /// are integer text, and each value must be a number.
        /// </summary>
        public Dictionary<int, double> GetCurrencyPriceForWeb()
        {
            RestRequest requestRestOne = GetCurrencyPriceForWebRestRequest();
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            // Newtonsoft converts each property name to an int key. For example, {"1": 30.5, "2":
            // 41.2} gives key 1 mapped to 30.5 and key 2 to 41.2. A name that is not integer text
            // makes the conversion fail.
            Dictionary<int, double> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<int, double>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds a single-currency lookup by record id on Service1.
        /// </summary>
        private RestRequest GetCurrencyRestRequest(Int32 recId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCurrency?recId={recId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("recId", recId.ToString());
            return requestRestOne;
        }

        public Currency GetCurrency(Int32 recId)
        {
            RestRequest requestRestOne = GetCurrencyRestRequest(recId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            Currency ret = Newtonsoft.Json.JsonConvert.DeserializeObject<Currency>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds the full currency-list request with no parameters.
        /// </summary>
        private RestRequest GetCurrencylistRestRequest()
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCurrencylist", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            return requestRestOne;
        }

        public List<Currency> GetCurrencylist()
        {
            RestRequest requestRestOne = GetCurrencylistRestRequest();
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<Currency> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Currency>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Builds a single-customer lookup by record id.
        /// </summary>
        private RestRequest GetCustomerRestRequest(Int32 recId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCustomer?recId={recId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("recId", recId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Returns one Customer object; the body must be a single JSON object, not an array.
        /// </summary>
        public Customer GetCustomer(Int32 recId)
        {
            RestRequest requestRestOne = GetCustomerRestRequest(recId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            Customer ret = Newtonsoft.Json.JsonConvert.DeserializeObject<Customer>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Carries two ids, recId and OnlyTrId, each filling its own token in the
        /// GetCustomerInfoDetail route.
        /// </summary>
        private RestRequest GetCustomerInfoDetailRestRequest(Int32 recId, Int32 OnlyTrId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCustomerInfoDetail?recId={recId}&OnlyTrId={OnlyTrId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            // Both tokens must be filled. If either call is left out, that token keeps its brace
            // text in the outgoing query string.
            requestRestOne.AddUrlSegment("recId", recId.ToString());
            requestRestOne.AddUrlSegment("OnlyTrId", OnlyTrId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Returns a list of CustomerInfo for the given recId and OnlyTrId, following the same 200
        /// check as the other methods.
        /// </summary>
        public List<CustomerInfo> GetCustomerInfoDetail(Int32 recId, Int32 OnlyTrId)
        {
            RestRequest requestRestOne = GetCustomerInfoDetailRestRequest(recId, OnlyTrId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            List<CustomerInfo> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CustomerInfo>>(resultRestOne.Content);
            return ret;
        }
        /// <summary>
        /// Same two tokens as the detail builder, but aimed at the GetCustomerInfoDetailLite route.
        /// </summary>
        private RestRequest GetCustomerInfoDetailLiteRestRequest(Int32 recId, Int32 OnlyTrId)
        {
            RestRequest requestRestOne = new RestRequest("Service1/GetCustomerInfoDetailLite?recId={recId}&OnlyTrId={OnlyTrId}", Method.GET, DataFormat.Xml);
            requestRestOne.RequestFormat = DataFormat.Json;
            requestRestOne.JsonSerializer = new JsonSerializer();

            requestRestOne.AddUrlSegment("recId", recId.ToString());
            requestRestOne.AddUrlSegment("OnlyTrId", OnlyTrId.ToString());
            return requestRestOne;
        }

        /// <summary>
        /// Parallel to GetCustomerInfoDetail with the same arguments, but it deserializes into
        /// CustomerInfoLite. Changing one of the pair does not change the other.
        /// </summary>
        public List<CustomerInfoLite> GetCustomerInfoDetailLite(Int32 recId, Int32 OnlyTrId)
        {
            RestRequest requestRestOne = GetCustomerInfoDetailLiteRestRequest(recId, OnlyTrId);
            IRestResponse resultRestOne = Client.Execute(requestRestOne);
            if (resultRestOne.StatusCode != HttpStatusCode.OK)
                HandleError(resultRestOne);

            // Newtonsoft matches JSON properties to CustomerInfoLite by name. Properties with no
            // matching member are skipped under its default settings, so this type and
            // CustomerInfo can each be filled from their own route's body.
            List<CustomerInfoLite> ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CustomerInfoLite>>(resultRestOne.Content);
            return ret;
        }
    }
}
