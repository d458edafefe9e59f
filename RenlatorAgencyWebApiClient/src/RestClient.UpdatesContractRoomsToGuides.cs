/*
 * Wraps PUT calls to a remote web service. Each region pairs a private builder, which turns its
 * arguments into a RestSharp request, with a public method that executes that request through the
 * shared Client and converts the reply. Most calls send one object or list as a JSON body to a
 * Service1 route and read back a returnMessage. UpdateContractRoomState is different: it puts its
 * two integers in the query string and parses a bare number from the reply. updateContractRoomType
 * is also different: it uses a Contract route and reads back a list of room types. Every public
 * method passes any status other than 200 OK to HandleError before it deserializes the body.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Renlator.Agency.Data;
using Newtonsoft.Json;
using Renlator.Agency.Framework;
using RestSharp.Authenticators;
using Renlator.Agency.Calnevex.Data;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region UpdateContractRoomState MethodShell
        /// <summary>
        /// Builds the request for UpdateContractRoomState. No body is attached, and both arguments
        /// travel in the URL. For value 3 and recId 42, the resource becomes
        /// Service1/UpdateContractRoomState?value=3&amp;recId=42.
        /// </summary>
        private RestSharp.RestRequest UpdateContractRoomStateRestRequest(int value, int recId)
        {
            // The {value} and {recId} placeholders sit in the query part of the resource.
            // AddUrlSegment fills them by name, so the names here must match the keys used below.
            var request = new RestSharp.RestRequest("Service1/UpdateContractRoomState?value={value}&recId={recId}", Method.PUT, DataFormat.Xml);
            // This JSON setting replaces the XML format passed to the constructor. The last
            // assignment is the one the request carries.
            request.RequestFormat = DataFormat.Json;
            // Each built request gets its own serializer instance, so nothing is shared between
            // calls.
            request.JsonSerializer = new JsonSerializer();
            // The integer is turned into text with ToString before it is substituted into the
            // {value} placeholder.
            request.AddUrlSegment("value", value.ToString());
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Sends the state change and returns the integer the service writes back as a bare number.
        /// That is why the body goes through Convert.ToInt32 rather than JsonConvert.
        /// </summary>
        public int UpdateContractRoomState(int value, int recId)
        {
            var request = UpdateContractRoomStateRestRequest(value, recId);
            // Execute runs synchronously on the shared Client. A transport failure still yields a
            // response, with StatusCode 0, so it reaches the same status check as an HTTP error.
            IRestResponse response = Client.Execute(request);
            // Only 200 OK counts as success, so 201, 204 and every other code go to HandleError.
            // If HandleError returns instead of throwing, execution carries on and still parses
            // the body.
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            // The raw body is parsed as a number once the status has been checked. A null Content
            // gives 0. An empty or non-numeric body, such as an error page, throws
            // FormatException.
            return Convert.ToInt32(response.Content);
        }
        #endregion

        #region updateContractRoomType MethodShell
        /// <summary>
        /// Builds a PUT to the Contract route, the only route in this file outside Service1. The
        /// whole list is sent as one JSON array.
        /// </summary>
        private RestSharp.RestRequest updateContractRoomTypeRestRequest(List<ContractRoomType> oList)
        {
            var request = new RestSharp.RestRequest("Contract/updateContractRoomType", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddBody picks the body encoding from RequestFormat, so the JSON format and
            // serializer must be set before this call. Placed above them, it would use the
            // constructor's XML format.
            request.AddBody(oList);
            return request;
        }
        /// <summary>
        /// Returns the room types that the service sends back, not a returnMessage. An empty body
        /// deserializes to null rather than to an empty list.
        /// </summary>
        public List<ContractRoomType> updateContractRoomType(List<ContractRoomType> oList)
        {
            var request = updateContractRoomTypeRestRequest(oList);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            // The returned list is built fresh from the response text. Any values the service
            // changed appear only in this list and not in the oList that was passed in.
            var content = JsonConvert.DeserializeObject<List<ContractRoomType>>(response.Content);
            return content;
        }
        #endregion

        #region UpdateCountry MethodShell
        /// <summary>
        /// Builds a PUT that sends one Country object as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateCountryRestRequest(Country oCountry)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCountry", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCountry);
            return request;
        }
        /// <summary>
        /// Sends the country and returns the service's returnMessage. Whether the update succeeded
        /// on the server side can only be read from that message, because only the HTTP status is
        /// checked here.
        /// </summary>
        public returnMessage UpdateCountry(Country oCountry)
        {
            var request = UpdateCountryRestRequest(oCountry);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            // JsonConvert reads the body with its default settings, not with the serializer set on
            // the request. Reply fields with no matching property are ignored, and properties the
            // reply omits keep their defaults.
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateCountryGroup MethodShell
        /// <summary>
        /// Same shape as the Country builder, with a CountryGroup as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateCountryGroupRestRequest(CountryGroup oCountryGroup)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCountryGroup", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCountryGroup);
            return request;
        }
        /// <summary>
        /// Executes the country group update. Any status other than 200 OK goes to HandleError
        /// before the reply is read.
        /// </summary>
        public returnMessage UpdateCountryGroup(CountryGroup oCountryGroup)
        {
            var request = UpdateCountryGroupRestRequest(oCountryGroup);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateCrossBoard MethodShell
        /// <summary>
        /// Builds a PUT carrying one CrossBoard as its JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateCrossBoardRestRequest(CrossBoard crossBoard)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCrossBoard", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(crossBoard);
            return request;
        }
        /// <summary>
        /// Returns the returnMessage deserialized from a 200 OK reply.
        /// </summary>
        public returnMessage UpdateCrossBoard(CrossBoard crossBoard)
        {
            var request = UpdateCrossBoardRestRequest(crossBoard);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion
        #region UpdateCrossDefList MethodShell
        /// <summary>
        /// Despite its name, the CrossDefList parameter is a single CrossDef, so the body is one
        /// JSON object, not an array.
        /// </summary>
        private RestSharp.RestRequest UpdateCrossDefListRestRequest(CrossDef CrossDefList)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCrossDefList", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(CrossDefList);
            return request;
        }
        /// <summary>
        /// Sends that single CrossDef to the UpdateCrossDefList route and returns the reply
        /// message.
        /// </summary>
        public returnMessage UpdateCrossDefList(CrossDef CrossDefList)
        {
            var request = UpdateCrossDefListRestRequest(CrossDefList);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion
        #region updateCrossHotelList MethodShell
        /// <summary>
        /// Sends the whole operator list in one PUT as a JSON array. An empty list goes out as []
        /// in a single request.
        /// </summary>
        private RestSharp.RestRequest UpdateCrossHotelListRestRequest(List<CrossHotelOperator> crossHotelOperatorList)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCrossHotelList", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(crossHotelOperatorList);
            return request;
        }
        /// <summary>
        /// One call covers every item in the list. The single returnMessage comes back for the
        /// batch as a whole, not per item.
        /// </summary>
        public returnMessage UpdateCrossHotelList(List<CrossHotelOperator> crossHotelOperatorList)
        {
            var request = UpdateCrossHotelListRestRequest(crossHotelOperatorList);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateCrossRegion MethodShell
        /// <summary>
        /// Builds a PUT with one CrossRegion as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateCrossRegionRestRequest(CrossRegion crossRegion)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCrossRegion", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(crossRegion);
            return request;
        }
        /// <summary>
        /// Executes the region update and deserializes the reply into a returnMessage.
        /// </summary>
        public returnMessage UpdateCrossRegion(CrossRegion crossRegion)
        {
            var request = UpdateCrossRegionRestRequest(crossRegion);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region updateCrossRoomType MethodShell
        /// <summary>
        /// Builds a PUT with one CrossRoomType as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateCrossRoomTypeRestRequest(CrossRoomType crossRoomType)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCrossRoomType", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(crossRoomType);
            return request;
        }
        /// <summary>
        /// Same execute, status check and deserialize sequence as the other single-object updates.
        /// </summary>
        public returnMessage UpdateCrossRoomType(CrossRoomType crossRoomType)
        {
            var request = UpdateCrossRoomTypeRestRequest(crossRoomType);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateCurrency MethodShell
        /// <summary>
        /// Builds a PUT carrying one Currency object as JSON.
        /// </summary>
        private RestSharp.RestRequest UpdateCurrencyRestRequest(Currency oCurrency)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCurrency", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCurrency);
            return request;
        }
        /// <summary>
        /// Returns the reply message for the currency update, or hands a non-200 response to
        /// HandleError first.
        /// </summary>
        public returnMessage UpdateCurrency(Currency oCurrency)
        {
            var request = UpdateCurrencyRestRequest(oCurrency);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion
        #region UpdateCustomer MethodShell
        /// <summary>
        /// Builds a PUT with one Customer as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateCustomerRestRequest(Customer oCustomer)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateCustomer", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oCustomer);
            return request;
        }
        /// <summary>
        /// Executes the customer update synchronously on the shared Client.
        /// </summary>
        public returnMessage UpdateCustomer(Customer oCustomer)
        {
            var request = UpdateCustomerRestRequest(oCustomer);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateDriver MethodShell
        /// <summary>
        /// Builds a PUT with one Driver as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateDriverRestRequest(Driver oDriver)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateDriver", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oDriver);
            return request;
        }
        /// <summary>
        /// Returns the returnMessage from the driver update.
        /// </summary>
        public returnMessage UpdateDriver(Driver oDriver)
        {
            var request = UpdateDriverRestRequest(oDriver);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateDueDates MethodShell
        /// <summary>
        /// Mixes two channels: the InvoiceCalc goes in the JSON body, while the other four
        /// arguments are substituted into the query string.
        /// </summary>
        private RestSharp.RestRequest UpdateDueDatesRestRequest(InvoiceCalc oInvCalc, Int32 DateType, DateTime duedate, Int32 optionday, bool fromcontract)
        {
            // Four placeholders are filled by the AddUrlSegment calls below. Each name there must
            // match the text inside the braces here.
            var request = new RestSharp.RestRequest("Service1/UpdateDueDates?DateType={DateType}&duedate={duedate}&optionday={optionday}&fromcontract={fromcontract}", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // duedate is formatted with the class's DateFormat pattern, so the server must parse
            // that pattern. bool.ToString yields True or False with a capital letter. For DateType
            // 2, optionday 5 and fromcontract true, the query reads
            // DateType=2&duedate=…&optionday=5&fromcontract=True.
            request.AddBody(oInvCalc); request.AddUrlSegment("DateType", DateType.ToString()); request.AddUrlSegment("duedate", duedate.ToString(DateFormat)); request.AddUrlSegment("optionday", optionday.ToString()); request.AddUrlSegment("fromcontract", fromcontract.ToString());
            return request;
        }
        /// <summary>
        /// Passes all five arguments to the builder and returns the service's message about the due
        /// date update.
        /// </summary>
        public returnMessage UpdateDueDates(InvoiceCalc oInvCalc, Int32 DateType, DateTime duedate, Int32 optionday, bool fromcontract)
        {
            var request = UpdateDueDatesRestRequest(oInvCalc, DateType, duedate, optionday, fromcontract);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateErrorSetting MethodShell
        /// <summary>
        /// Builds a PUT with one ErrorSetting as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateErrorSettingRestRequest(ErrorSetting errSetting)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateErrorSetting", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(errSetting);
            return request;
        }
        /// <summary>
        /// Executes the error setting update and returns the deserialized reply.
        /// </summary>
        public returnMessage UpdateErrorSetting(ErrorSetting errSetting)
        {
            var request = UpdateErrorSettingRestRequest(errSetting);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateExchangeRate MethodShell
        /// <summary>
        /// Sends every exchange rate in the list in one PUT, as a JSON array.
        /// </summary>
        private RestSharp.RestRequest UpdateExchangeRateRestRequest(List<ExchangeRate> oExchangeRate)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateExchangeRate", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oExchangeRate);
            return request;
        }
        /// <summary>
        /// One returnMessage comes back for the whole list of rates.
        /// </summary>
        public returnMessage UpdateExchangeRate(List<ExchangeRate> oExchangeRate)
        {
            var request = UpdateExchangeRateRestRequest(oExchangeRate);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateExtraPrice MethodShell
        /// <summary>
        /// Builds a PUT with one ExtraPrice as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateExtraPriceRestRequest(ExtraPrice oExtraPrice)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateExtraPrice", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oExtraPrice);
            return request;
        }
        /// <summary>
        /// Executes the extra price update through the shared Client.
        /// </summary>
        public returnMessage UpdateExtraPrice(ExtraPrice oExtraPrice)
        {
            var request = UpdateExtraPriceRestRequest(oExtraPrice);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            // Deserializes and returns in one statement, with the same result as the two-line form
            // used elsewhere.
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content); return content;
        }
        #endregion

        #region UpdateFeature MethodShell
        /// <summary>
        /// Builds a PUT with one Feature as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateFeatureRestRequest(Feature oFeature)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateFeature", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oFeature);
            return request;
        }
        /// <summary>
        /// Returns the reply message for the feature update.
        /// </summary>
        public returnMessage UpdateFeature(Feature oFeature)
        {
            var request = UpdateFeatureRestRequest(oFeature);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region updateFlight MethodShell
        /// <summary>
        /// Sends a Flight to the UpdateFlight route. UpdateFlightTime sends the same type to a
        /// different route, and the route alone tells the server which update to run.
        /// </summary>
        private RestSharp.RestRequest UpdateFlightRestRequest(Flight oFly)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateFlight", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oFly);
            return request;
        }
        /// <summary>
        /// Executes the flight update and returns its returnMessage.
        /// </summary>
        public returnMessage UpdateFlight(Flight oFly)
        {
            var request = UpdateFlightRestRequest(oFly);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region updateFlightCompany MethodShell



        /// <summary>
        /// The parameter oFly holds a FlightCompany, not a Flight. It is sent whole as the JSON
        /// body.
        /// </summary>
        private RestSharp.RestRequest UpdateFlightCompanyRestRequest(FlightCompany oFly)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateFlightCompany", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oFly);
            return request;
        }
        /// <summary>
        /// Executes the flight company update and returns the reply message.
        /// </summary>
        public returnMessage UpdateFlightCompany(FlightCompany oFly)
        {
            var request = UpdateFlightCompanyRestRequest(oFly);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateFlightTime MethodShell
        /// <summary>
        /// Builds a PUT that sends a whole Flight object to the UpdateFlightTime route, not just
        /// its time fields.
        /// </summary>
        private RestSharp.RestRequest UpdateFlightTimeRestRequest(Flight flight)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateFlightTime", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(flight);
            return request;
        }
        /// <summary>
        /// Executes the flight time update with the same status check as the others.
        /// </summary>
        public returnMessage UpdateFlightTime(Flight flight)
        {
            var request = UpdateFlightTimeRestRequest(flight);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateFormGroup MethodShell
        /// <summary>
        /// Builds a PUT with one FormGroup as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateFormGroupRestRequest(FormGroup oFormGroup)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateFormGroup", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oFormGroup);
            return request;
        }
        /// <summary>
        /// Returns the returnMessage from the form group update.
        /// </summary>
        public returnMessage UpdateFormGroup(FormGroup oFormGroup)
        {
            var request = UpdateFormGroupRestRequest(oFormGroup);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region updateGridSetting MethodShell
        /// <summary>
        /// The route text keeps the lowercase updateGridSetting spelling exactly as written,
        /// matching the method name.
        /// </summary>
        private RestSharp.RestRequest updateGridSettingRestRequest(GridSetting oSettings)
        {
            var request = new RestSharp.RestRequest("Service1/updateGridSetting", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oSettings);
            return request;
        }
        /// <summary>
        /// Executes the grid setting update and deserializes the reply.
        /// </summary>
        public returnMessage updateGridSetting(GridSetting oSettings)
        {
            var request = updateGridSettingRestRequest(oSettings);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateGroupCard MethodShell
        /// <summary>
        /// Builds a PUT with one GroupCard as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateGroupCardRestRequest(GroupCard oGroupCard)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateGroupCard", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGroupCard);
            return request;
        }
        /// <summary>
        /// Returns the reply message for the group card update.
        /// </summary>
        public returnMessage UpdateGroupCard(GroupCard oGroupCard)
        {
            var request = UpdateGroupCardRestRequest(oGroupCard);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion
        #region updateGroupPanelRight MethodShell
        /// <summary>
        /// Sends the full list of panel rights as one JSON array in a single PUT.
        /// </summary>
        private RestSharp.RestRequest UpdateGroupPanelRightRestRequest(List<GroupPanelRight> oGroupPanelRightList)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateGroupPanelRight", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGroupPanelRightList);
            return request;
        }
        /// <summary>
        /// One call and one returnMessage cover the whole list of rights.
        /// </summary>
        public returnMessage UpdateGroupPanelRight(List<GroupPanelRight> oGroupPanelRightList)
        {
            var request = UpdateGroupPanelRightRestRequest(oGroupPanelRightList);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateGuide MethodShell
        /// <summary>
        /// Builds a PUT with one Guide as the JSON body.
        /// </summary>
        private RestSharp.RestRequest UpdateGuideRestRequest(Guide oGuide)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateGuide", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oGuide);
            return request;
        }
        /// <summary>
        /// Executes the guide update and returns its returnMessage.
        /// </summary>
        public returnMessage UpdateGuide(Guide oGuide)
        {
            var request = UpdateGuideRestRequest(oGuide);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateGuideCollect MethodShell
        /// <summary>
        /// Packs nine separate arguments into one UpdateGuideCollectRequest so they can travel as a
        /// single JSON body. Nothing goes in the query string.
        /// </summary>
        private RestSharp.RestRequest UpdateGuideCollectRestRequest(List<Collect> oCollectList, DateTime CollectDate, String Voucher, String Remark, short PayentMethod, bool Cancel, decimal returnTotal, GuideCollectOwner oGuideCollectOwner, int Lock)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateGuideCollect", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The JSON field names come from this type's property names, including the
            // PayentMethod spelling. Renaming a property here changes what the service receives.
            UpdateGuideCollectRequest updGuideCollect = new UpdateGuideCollectRequest { oCollectList = oCollectList, CollectDate = CollectDate, Voucher = Voucher, Remark = Remark, PayentMethod = PayentMethod, Cancel = Cancel, returnTotal = returnTotal, oGuideCollectOwner = oGuideCollectOwner, Lock = Lock };
            // The wrapper object, not the individual arguments, becomes the body, so the service
            // sees one JSON object with nine fields.
            request.AddBody(updGuideCollect);
            return request;
        }
        /// <summary>
        /// Lets callers pass the collect fields separately. The builder gathers them into the
        /// wrapper, and a non-200 reply goes to HandleError before the message is read.
        /// </summary>
        public returnMessage UpdateGuideCollect(List<Collect> oCollectList, DateTime CollectDate, String Voucher, String Remark, short PayentMethod, bool Cancel, decimal returnTotal, GuideCollectOwner oGuideCollectOwner, int Lock)
        {
            var request = UpdateGuideCollectRestRequest(oCollectList, CollectDate, Voucher, Remark, PayentMethod, Cancel, returnTotal, oGuideCollectOwner, Lock);
            IRestResponse response = Client.Execute(request);
            if (!(response.StatusCode == HttpStatusCode.OK))
                HandleError(response);
            var content = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return content;
        }
        #endregion

        #region UpdateGuideHotelInfo MethodShell
        /// <summary>
        /// Builds a PUT to the UpdateGuideHotelInfo route with the whole GuideHotelInfo list as a
        /// JSON array.
        /// </summary>
        private RestSharp.RestRequest UpdateGuideHotelInfoRestRequest(List<GuideHotelInfo> oGuideHotelInfo)
        {
            var request = new RestSharp.RestRequest("Service1/UpdateGuideHotelInfo", Method.PUT, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // As in the other builders, the body is added only after the format and serializer are
            // set.
            request.AddBody(oGuideHotelInfo);
            return request;
        }
        #endregion
    }
}
