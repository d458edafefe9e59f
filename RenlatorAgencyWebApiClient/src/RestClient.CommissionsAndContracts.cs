/*
 * Client methods for commission, company and contract endpoints on the agency web service. Each
 * endpoint has a private builder that returns a RestRequest with route, HTTP method, URL
 * placeholders and any JSON body, and a public method that calls the builder. The public method
 * then sends the request synchronously through the shared Client, passes any non-OK status to
 * HandleError, and turns the response text into data objects with Newtonsoft's JsonConvert.
 * Nothing is cached between calls. The only state used is what the rest of the partial class
 * supplies: Client, HandleError and DateFormat.
 */
using System;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using System.Collections.Generic;


namespace Renlator.Agency.WebApiClient
{
    using System.Xml;
    using System.Xml.Serialization;
    using Renlator.Agency.Data;
    using Renlator.Agency.Framework;
    using Renlator.Agency.Calnevex.Data;
    using Newtonsoft.Json;

    public partial class RestClient
    {
        /// <summary>
        /// Returns every commission the service reports. It gets its request from
        /// GetCommissionlistRestRequest, runs it on the shared Client and parses the JSON body. The
        /// calling thread blocks until the service answers.
        /// </summary>
        public List<Commission> GetCommissionlist()
        {


            var request = GetCommissionlistRestRequest();
            // Synchronously
            IRestResponse response = Client.Execute(request);
            // Only 200 OK passes this test, so other success codes such as 201 or 204 also go to
            // HandleError. The lines below run only if HandleError returns.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            // The body is parsed here with Newtonsoft, not with a RestSharp deserializer. If the
            // body is the JSON literal null, the result is null rather than an empty list.
            List<Commission> result = JsonConvert.DeserializeObject<List<Commission>>(content);
            return result;
        }

        /// <summary>
        /// Builds the parameterless GET for Service1/GetCommissionlistForTS. The constructor is
        /// given DataFormat.Xml, but the next line replaces it with Json. This builder adds no
        /// body, so the format and serializer only matter if a body is added later.
        /// </summary>
        private RestRequest GetCommissionlistForTSRestRequest()
        {
            var request = new RestRequest("Service1/GetCommissionlistForTS", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Follows the same flow as GetCommissionlist against the ForTS route and returns the same
        /// element type, Commission.
        /// </summary>
        public List<Commission> GetCommissionlistForTS()
        {


            var request = GetCommissionlistForTSRestRequest();
            // Synchronously
            IRestResponse response = Client.Execute(request);
            // A non-OK status goes to HandleError before the body is read, the same as in every
            // public method here.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            // The caller gets whatever list the JSON describes. Its order is the order of the
            // array the server sent.
            List<Commission> result = JsonConvert.DeserializeObject<List<Commission>>(content);
            return result;
        }

        /// <summary>
        /// Puts every filter argument into one GetCommTotalForTourCalcRequest object and sends it
        /// as a JSON body to Tour/GetCommTotalForTourCalc. To add a filter, change four places:
        /// this signature, the public method's signature, the forwarding call in that method, and
        /// this initializer.
        /// </summary>
        private RestRequest GetCommTotalForTourCalcRestRequest(
            Int32 tourId,
            Int32 guideId,
            Int32 chiedGuideId,
            DateTime tourSalesDateBegin,
            DateTime tourSalesDateEnd,
            DateTime tourDateBegin,
            DateTime tourDateEnd,
            Int32 subRegionId,
            String serialBegin,
            String serialEnd,
            Int32 ticketNoBegin,
            Int32 TicketNoEnd,
            Int32 HotelTransRegion,
            List<Int32> laiCollectCurrencies,
            List<Int32> laiCollectType,
            List<Int32> laiType,
            String collVoucherBegin,
            String collVoucherEnd,
            DateTime collDateBegin,
            DateTime collDateEnd,
            Int32 iCollectFilterType,
            Int32 TicketCancelType,
            Int32 free,
            Int32 tourIdGrp,
            Int32 guideIdGrp,
            Int32 chiefGuideIdGrp,
            Int32 subregionIdGrp,
            Int32 HotTransRegionIdGrp,
            Int32 HotelId,
            Int32 HotelIdGrp,
            Int32 OperatorId,
            Int32 OperatorIdGrp,
            String InvoiceNoBegin,
            String InvoiceNoEnd,
            DateTime InvoiceDateBegin,
            DateTime InvoiceDateEnd,
            Int32 AccTransfered)
        {
            // All filters travel in the body, so POST is used even though this call reads totals.
            // Unlike the GET builders, no value goes into the URL.
            var request = new RestRequest("Tour/GetCommTotalForTourCalc", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each property is assigned from the parameter with the same name, including spellings
            // such as chiedGuideId and AccTransfered, so the names must match the request class
            // exactly. Strings and lists are assigned as given, including null. DateTime values
            // are handed to the serializer as DateTime, not formatted with DateFormat, so the
            // serializer decides their text form.
            var body = new GetCommTotalForTourCalcRequest
            {
                tourId = tourId,
                guideId = guideId,
                chiedGuideId = chiedGuideId,
                tourSalesDateBegin = tourSalesDateBegin,
                tourSalesDateEnd = tourSalesDateEnd,
                tourDateBegin = tourDateBegin,
                tourDateEnd = tourDateEnd,
                subRegionId = subRegionId,
                serialBegin = serialBegin,
                serialEnd = serialEnd,
                ticketNoBegin = ticketNoBegin,
                TicketNoEnd = TicketNoEnd,
                HotelTransRegion = HotelTransRegion,
                laiCollectCurrencies = laiCollectCurrencies,
                laiCollectType = laiCollectType,
                laiType = laiType,
                collVoucherBegin = collVoucherBegin,
                collVoucherEnd = collVoucherEnd,
                collDateBegin = collDateBegin,
                collDateEnd = collDateEnd,
                iCollectFilterType = iCollectFilterType,
                TicketCancelType = TicketCancelType,
                free = free,
                tourIdGrp = tourIdGrp,
                guideIdGrp = guideIdGrp,
                chiefGuideIdGrp = chiefGuideIdGrp,
                subregionIdGrp = subregionIdGrp,
                HotTransRegionIdGrp = HotTransRegionIdGrp,
                HotelId = HotelId,
                HotelIdGrp = HotelIdGrp,
                OperatorId = OperatorId,
                OperatorIdGrp = OperatorIdGrp,
                InvoiceNoBegin = InvoiceNoBegin,
                InvoiceNoEnd = InvoiceNoEnd,
                InvoiceDateBegin = InvoiceDateBegin,
                InvoiceDateEnd = InvoiceDateEnd,
                AccTransfered = AccTransfered
            };

            // RestSharp's AddBody serializes using the RequestFormat and JsonSerializer already
            // set on the request. That is why those two lines come before this call.
            request.AddBody(body);
            return request;
        }
        /// <summary>
        /// Public entry for the tour commission totals. It builds the POST, runs it synchronously
        /// and parses the reply as a list of CommissionTotal.
        /// </summary>
        public List<CommissionTotal> GetCommTotalForTourCalc(
            Int32 tourId,
            Int32 guideId,
            Int32 chiedGuideId,
            DateTime tourSalesDateBegin,
            DateTime tourSalesDateEnd,
            DateTime tourDateBegin,
            DateTime tourDateEnd,
            Int32 subRegionId,
            String serialBegin,
            String serialEnd,
            Int32 ticketNoBegin,
            Int32 TicketNoEnd,
            Int32 HotelTransRegion,
            List<Int32> laiCollectCurrencies,
            List<Int32> laiCollectType,
            List<Int32> laiType,
            String collVoucherBegin,
            String collVoucherEnd,
            DateTime collDateBegin,
            DateTime collDateEnd,
            Int32 iCollectFilterType,
            Int32 TicketCancelType,
            Int32 free,
            Int32 tourIdGrp,
            Int32 guideIdGrp,
            Int32 chiefGuideIdGrp,
            Int32 subregionIdGrp,
            Int32 HotTransRegionIdGrp,
            Int32 HotelId,
            Int32 HotelIdGrp,
            Int32 OperatorId,
            Int32 OperatorIdGrp,
            String InvoiceNoBegin,
            String InvoiceNoEnd,
            DateTime InvoiceDateBegin,
            DateTime InvoiceDateEnd,
            Int32 AccTransfered)
        {


            // Arguments are forwarded by position. Many of them share the Int32, String or
            // DateTime type, so swapping two of them still compiles and silently sends the wrong
            // filter. Keep this order identical to the builder's signature.
            var request = GetCommTotalForTourCalcRestRequest(tourId, guideId, chiedGuideId, tourSalesDateBegin, tourSalesDateEnd, tourDateBegin, tourDateEnd, subRegionId, serialBegin, serialEnd, ticketNoBegin, TicketNoEnd, HotelTransRegion, laiCollectCurrencies, laiCollectType, laiType, collVoucherBegin, collVoucherEnd, collDateBegin, collDateEnd, iCollectFilterType, TicketCancelType, free, tourIdGrp, guideIdGrp, chiefGuideIdGrp, subregionIdGrp, HotTransRegionIdGrp, HotelId, HotelIdGrp, OperatorId, OperatorIdGrp, InvoiceNoBegin, InvoiceNoEnd, InvoiceDateBegin, InvoiceDateEnd, AccTransfered);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            // The reply is expected to be a JSON array. A JSON null body gives a null list.
            List<CommissionTotal> result = JsonConvert.DeserializeObject<List<CommissionTotal>>(content);
            return result;
        }

        /// <summary>
        /// The route template holds {recId} inside the query string, and AddUrlSegment replaces it.
        /// For example, recId 42 gives the resource "Service1/GetCompany?recId=42".
        /// </summary>
        private RestRequest GetCompanyRestRequest(
            Int32 recId)
        {
            var request = new RestRequest("Service1/GetCompany?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The integer goes into the URL as its ToString() digits. The placeholder name must
            // match the {recId} in the template exactly.
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one Company by record id. The result is null if the service answers with a JSON
        /// null body.
        /// </summary>
        public Company GetCompany(Int32 recId)
        {


            var request = GetCompanyRestRequest(recId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            // The body is parsed as a single object, not an array.
            Company result = JsonConvert.DeserializeObject<Company>(content);
            return result;
        }

        /// <summary>
        /// Builds the parameterless GET for the full company list on the Service1 route.
        /// </summary>
        private RestRequest GetCompanylistRestRequest()
        {
            var request = new RestRequest("Service1/GetCompanylist", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns all companies the service lists, with no filtering on the client side.
        /// </summary>
        public List<Company> GetCompanylist()
        {


            var request = GetCompanylistRestRequest();
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            // A JSON null body gives a null list, not an empty one.
            List<Company> result = JsonConvert.DeserializeObject<List<Company>>(content);
            return result;
        }

        /// <summary>
        /// Same shape as the company builder, but under the Contract route. recId 7, for example,
        /// gives "Contract/GetContract?recId=7".
        /// </summary>
        private RestRequest GetContractRestRequest(
            Int32 recId)
        {
            var request = new RestRequest("Contract/GetContract?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one Contract by record id and parses it from the JSON reply.
        /// </summary>
        public Contract GetContract(Int32 recId)
        {


            var request = GetContractRestRequest(recId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            // Fields absent from the JSON keep the default values of the Contract type after
            // parsing.
            Contract result = JsonConvert.DeserializeObject<Contract>(content);
            return result;
        }

        /// <summary>
        /// Takes the same recId and returns the same Contract type as GetContract, but calls a
        /// different route. The service decides which extra data this route fills in.
        /// </summary>
        private RestRequest GetContractWithOperatorRestRequest(
            Int32 recId)
        {
            var request = new RestRequest("Contract/GetContractWithOperator?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Parses the reply into a Contract exactly as GetContract does. Only the route differs.
        /// </summary>
        public Contract GetContractWithOperator(Int32 recId)
        {


            var request = GetContractWithOperatorRestRequest(recId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            Contract result = JsonConvert.DeserializeObject<Contract>(content);
            return result;
        }

        /// <summary>
        /// Builds a GET on the Service1 route keyed by contractId. The route text, including the
        /// spelling "Doucment", is the exact path sent to the server and must stay as written.
        /// </summary>
        private RestRequest GetContractDoucmentListRestRequestService1(
            Int32 contractId)
        {
            var request = new RestRequest("Service1/GetContractDoucmentList?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }

        /// <summary>
        /// The public name ends in "Service", while its builder ends in "Service1". Both name the
        /// same Service1 document-list call.
        /// </summary>
        public List<ContractDocument> GetContractDoucmentListService(
            Int32 contractId)
        {


            var request = GetContractDoucmentListRestRequestService1(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            // Each element of the JSON array becomes a ContractDocument.
            List<ContractDocument> result = JsonConvert.DeserializeObject<List<ContractDocument>>(content);
            return result;
        }

        /// <summary>
        /// Fills seven query placeholders for Contract/GetContractInfo. The three dates go through
        /// the shared DateFormat so the server receives a fixed text form rather than a
        /// culture-dependent default. The numbers are written as decimal digits; for example,
        /// buySale 1 and quotaType 2 produce "buySale=1" and "quotaType=2".
        /// </summary>
        private RestRequest GetContractInfoRestRequest(
            DateTime BeginDate,
            DateTime EndDate,
            Int16 buySale,
            Int32 operatorId,
            Int32 hotelId,
            DateTime saleDate,
            Byte quotaType)
        {
            var request = new RestRequest("Contract/GetContractInfo?BeginDate={BeginDate}&EndDate={EndDate}&buySale={buySale}&operatorId={operatorId}&hotelId={hotelId}&saleDate={saleDate}&quotaType={quotaType}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Every DateTime in this URL uses DateFormat, so the time of day reaches the server
            // only if that format includes it.
            request.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            // buySale is Int16 here, while other builders take it as Int32 or Byte. For small
            // values each type prints the same digits.
            request.AddUrlSegment("buySale", buySale.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("saleDate", saleDate.ToString(DateFormat));
            request.AddUrlSegment("quotaType", quotaType.ToString());
            return request;
        }
        /// <summary>
        /// Public wrapper for the contract info lookup. It returns the matching entries as
        /// ContractRemarkId items.
        /// </summary>
        public List<ContractRemarkId> GetContractInfo(
            DateTime BeginDate,
            DateTime EndDate,
            Int16 buySale,
            Int32 operatorId,
            Int32 hotelId,
            DateTime saleDate,
            Byte quotaType)
        {


            // Argument order must follow the builder's signature. BeginDate, EndDate and saleDate
            // share a type, so a swap would still compile.
            var request = GetContractInfoRestRequest(BeginDate, EndDate, buySale, operatorId, hotelId, saleDate, quotaType);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractRemarkId> result = JsonConvert.DeserializeObject<List<ContractRemarkId>>(content);
            return result;
        }

        private RestRequest GetContractLetterRestRequest(
            Int32 recId)
        {
            // Same single-id GET pattern, on the contract letter route.
            var request = new RestRequest("Contract/GetContractLetter?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one ContractLetter by record id.
        /// </summary>
        public ContractLetter GetContractLetter(Int32 recId)
        {


            var request = GetContractLetterRestRequest(recId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            ContractLetter result = JsonConvert.DeserializeObject<ContractLetter>(content);
            return result;
        }

        private RestRequest GetContractLetterlistRestRequest()
        {
            // Parameterless GET for all contract letters.
            var request = new RestRequest("Contract/GetContractLetterlist", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns every contract letter the service lists.
        /// </summary>
        public List<ContractLetter> GetContractLetterlist()
        {


            var request = GetContractLetterlistRestRequest();
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractLetter> result = JsonConvert.DeserializeObject<List<ContractLetter>>(content);
            return result;
        }

        /// <summary>
        /// Splits its inputs between the URL and the body. The three scalars fill query
        /// placeholders, and the operators list is serialized as the JSON body, which is why the
        /// method is POST. For example, hotelId 10, currencyId 2 and buySale 1 give
        /// "Contract/GetContractByHotel?hotelId=10&amp;currencyId=2&amp;buySale=1", with the
        /// operator ids sent as a JSON array.
        /// </summary>
        private RestRequest GetContractByHotelRestRequest(
            Int32 hotelId,
            Int32 currencyId,
            List<Int32> operators,
            Int32 buySale)
        {
            var request = new RestRequest("Contract/GetContractByHotel?hotelId={hotelId}&currencyId={currencyId}&buySale={buySale}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("currencyId", currencyId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            // The list is serialized when AddBody is called, so changing the list afterwards does
            // not change what is sent.
            request.AddBody(operators);
            return request;
        }
        /// <summary>
        /// Returns a single Contract, not a list, even though several operator ids can be given.
        /// </summary>
        public Contract GetContractByHotel(
            Int32 hotelId,
            Int32 currencyId,
            List<Int32> operators,
            Int32 buySale)
        {


            var request = GetContractByHotelRestRequest(hotelId, currencyId, operators, buySale);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            Contract result = JsonConvert.DeserializeObject<Contract>(content);
            return result;
        }

        /// <summary>
        /// The parameter is named request, so the RestRequest is called request_ to keep the two
        /// apart. The whole ContractRequest object becomes the JSON body.
        /// </summary>
        private RestRequest GetContractlistRestRequest(
            ContractRequest request)
        {
            var request_ = new RestRequest("Contract/GetContractlist", Method.POST, DataFormat.Xml);
            request_.RequestFormat = DataFormat.Json;
            request_.JsonSerializer = new JsonSerializer();
            request_.AddBody(request);
            return request_;
        }
        /// <summary>
        /// Sends the ContractRequest filter and parses the reply as a list of BuyContractInfo.
        /// </summary>
        public List<BuyContractInfo> GetContractlist(
            ContractRequest request)
        {


            // From here on, request_ is the RestRequest. The parameter request is used only inside
            // the builder.
            var request_ = GetContractlistRestRequest(request);
            // Synchronously
            IRestResponse response = Client.Execute(request_);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<BuyContractInfo> result = JsonConvert.DeserializeObject<List<BuyContractInfo>>(content);
            return result;
        }

        private RestRequest GetContractListdifferentRestRequest(
            Int32 recId,
            Int32 hotelId,
            Byte buySale)
        {
            // Three query placeholders. buySale is a Byte here, so only values from 0 to 255 can
            // be passed.
            var request = new RestRequest("Contract/GetContractListdifferent?recId={recId}&hotelId={hotelId}&buySale={buySale}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }
        /// <summary>
        /// Returns a list of ContractRemarkId entries for the given record, hotel and buySale
        /// values.
        /// </summary>
        public List<ContractRemarkId> GetContractListdifferent(
            Int32 recId,
            Int32 hotelId,
            Byte buySale)
        {


            var request = GetContractListdifferentRestRequest(recId, hotelId, buySale);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractRemarkId> result = JsonConvert.DeserializeObject<List<ContractRemarkId>>(content);
            return result;
        }

        private RestRequest GetContractMarketListRestRequest(
            Int32 contractId)
        {
            // Single-placeholder GET keyed by contractId rather than recId.
            var request = new RestRequest("Contract/GetContractMarketList?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the market entries attached to one contract.
        /// </summary>
        public List<ContractMarket> GetContractMarketList(
            Int32 contractId)
        {


            var request = GetContractMarketListRestRequest(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractMarket> result = JsonConvert.DeserializeObject<List<ContractMarket>>(content);
            return result;
        }

        private RestRequest GetContractOperatorDifRestRequest(
            Int32 contractId)
        {
            // Same contractId GET pattern, on the operator difference route.
            var request = new RestRequest("Contract/GetContractOperatorDif?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Parses the reply into ContractOperatorDif items.
        /// </summary>
        public List<ContractOperatorDif> GetContractOperatorDif(
            Int32 contractId)
        {


            var request = GetContractOperatorDifRestRequest(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractOperatorDif> result = JsonConvert.DeserializeObject<List<ContractOperatorDif>>(content);
            return result;
        }

        private RestRequest GetContractCancelOperatorRequest(
            Int32 contractId)
        {
            // This builder's name lacks the RestRequest suffix, but it prepares the request the
            // same way as the others.
            var request = new RestRequest("Contract/GetContractCancelOperator?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the ContractCancelOperator entries for the given contract.
        /// </summary>
        public List<ContractCancelOperator> GetContractCancelOperator(
            Int32 contractId)
        {


            var request = GetContractCancelOperatorRequest(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractCancelOperator> result = JsonConvert.DeserializeObject<List<ContractCancelOperator>>(content);
            return result;
        }

        private RestRequest GetContractOperatorListRestRequest(
            Int32 contractId)
        {
            // contractId GET for the operator list route.
            var request = new RestRequest("Contract/GetContractOperatorList?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the elements as ContractOperatorList items, one per array entry.
        /// </summary>
        public List<ContractOperatorList> GetContractOperatorList(
            Int32 contractId)
        {


            var request = GetContractOperatorListRestRequest(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractOperatorList> result = JsonConvert.DeserializeObject<List<ContractOperatorList>>(content);
            return result;
        }

        private RestRequest GetContractOperatorsRestRequest(
            Int32 contractId)
        {
            // contractId GET for the operators route, a different path from
            // GetContractOperatorList.
            var request = new RestRequest("Contract/GetContractOperators?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Parses the reply into ContractOperator items.
        /// </summary>
        public List<ContractOperator> GetContractOperators(
            Int32 contractId)
        {


            var request = GetContractOperatorsRestRequest(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractOperator> result = JsonConvert.DeserializeObject<List<ContractOperator>>(content);
            return result;
        }

        private RestRequest GetContractOpGroupRestRequest(
            Int32 contractId)
        {
            // contractId GET for the operator group route.
            var request = new RestRequest("Contract/GetContractOpGroup?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the ContractOperatorGroup entries for one contract.
        /// </summary>
        public List<ContractOperatorGroup> GetContractOpGroup(
            Int32 contractId)
        {


            var request = GetContractOpGroupRestRequest(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractOperatorGroup> result = JsonConvert.DeserializeObject<List<ContractOperatorGroup>>(content);
            return result;
        }

        private RestRequest GetContractPacketInfoRestRequest(
            Int32 hotelId)
        {
            // Unlike its neighbours, this GET is on the Service1 route and is keyed by hotelId.
            var request = new RestRequest("Service1/GetContractPacketInfo?hotelId={hotelId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the UsedPacketInfo entries the service reports for the given hotel.
        /// </summary>
        public List<UsedPacketInfo> GetContractPacketInfo(
            Int32 hotelId)
        {


            var request = GetContractPacketInfoRestRequest(hotelId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<UsedPacketInfo> result = JsonConvert.DeserializeObject<List<UsedPacketInfo>>(content);
            return result;
        }

        private RestRequest GetContractPeriodRestRequest(
            Int32 recId)
        {
            // Single-id GET for a contract period, keyed by recId.
            var request = new RestRequest("Contract/GetContractPeriod?recId={recId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }
        /// <summary>
        /// Fetches one ContractPeriod. The result is null if the body is JSON null.
        /// </summary>
        public ContractPeriod GetContractPeriod(Int32 recId)
        {


            var request = GetContractPeriodRestRequest(recId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            ContractPeriod result = JsonConvert.DeserializeObject<ContractPeriod>(content);
            return result;
        }

        private RestRequest GetContractQuotaListRestRequest(
            Int32 contractId)
        {
            // contractId GET for the quota list route.
            var request = new RestRequest("Contract/GetContractQuotaList?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the ContractQuota entries for the given contract.
        /// </summary>
        public List<ContractQuota> GetContractQuotaList(
            Int32 contractId)
        {


            var request = GetContractQuotaListRestRequest(contractId);
            // Synchronously
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);


            var content = response.Content;
            List<ContractQuota> result = JsonConvert.DeserializeObject<List<ContractQuota>>(content);
            return result;
        }

        /// <summary>
        /// Prepares the contractId GET for Contract/GetContractReleaseList. Like every builder
        /// here, it only assembles the request; the sending is done by Client.Execute.
        /// </summary>
        private RestRequest GetContractReleaseListRestRequest(
            Int32 contractId)
        {
            var request = new RestRequest("Contract/GetContractReleaseList?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }
    }
}
