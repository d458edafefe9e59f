/*
 * Wraps a set of remote HTTP endpoints, such as reports, tour packets, quotas, transfers and
 * contracts, as ordinary synchronous calls, and returns typed objects. Each operation is a pair. A
 * private builder makes a RestRequest, either by filling {name} tokens in a URL template or by
 * adding one object as a JSON body. The public method runs that request on the class's shared
 * Client, sends any status other than 200 OK to HandleError, and parses the body with Newtonsoft's
 * JsonConvert. Client and DateFormat are shared with the rest of the class. One report method
 * changes Client.Timeout, and that change stays for every call made after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RestSharp;
using RestSharp.Serializers;

using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;
using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region Agency

            #region B2BTourPacket

                /// <summary>
                /// Builds the guide-team report request as a GET, the RestSharp default when no
                /// method is given. All 19 arguments go into the query string: ten ids before the
                /// dates, eight dates, then CurrId. There is no body, so every filter travels in
                /// the URL.
                /// </summary>
                private RestRequest GetGuideTeamPerformanceRestRequest(int TourId,int TourGroupId,int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd,DateTime SellDateBegin,DateTime SellDateEnd,int CurrId)
                {
                    // Each {token} in this template is filled only by an AddUrlSegment call with
                    // exactly the same name and casing. "SellRegiongroupId", with its lower-case
                    // g, has to match below. A token with no matching call is left unfilled in the
                    // URL.
                    RestRequest request = new RestRequest("Report/GetGuideTeamPerformance?TourId={TourId}&TourGroupId={TourGroupId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&SellRegionId={SellRegionId}&SellRegiongroupId={SellRegiongroupId}&ciDateBegin={ciDateBegin}&ciDateEnd={ciDateEnd}&coDateBegin={coDateBegin}&coDateEnd={coDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}&CurrId={CurrId}");
                    // Nothing is added as a body on this request, so the format and serializer set
                    // here have nothing to write.
                    request.RequestFormat = RestSharp.DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    // Integer ids are written with plain ToString, so a HotelId of 0 is sent as
                    // "HotelId=0". Every filter is sent, including zeros, and the server decides
                    // what each value means.
                    request.AddUrlSegment("TourId", TourId.ToString());
                    request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
                    request.AddUrlSegment("HotelId", HotelId.ToString());
                    request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
                    request.AddUrlSegment("OperatorId", OperatorId.ToString());
                    request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
                    request.AddUrlSegment("RegionId", RegionId.ToString());
                    request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
                    request.AddUrlSegment("SellRegionId", SellRegionId.ToString());
                    request.AddUrlSegment("SellRegiongroupId", SellRegiongroupId.ToString());
                    // All eight dates go through the class's shared DateFormat, so changing that
                    // field changes every date filter here at once. A time of day is sent only if
                    // that format includes one.
                    request.AddUrlSegment("ciDateBegin", ciDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("ciDateEnd", ciDateEnd.ToString(DateFormat));
                    request.AddUrlSegment("coDateBegin", coDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("coDateEnd", coDateEnd.ToString(DateFormat));
                    request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat));
                    request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(DateFormat));
                    // The currency id goes last. Its position in the template doesn't matter,
                    // because segments are matched by name, not by order.
                    request.AddUrlSegment("CurrId", CurrId.ToString());
                    return request;
                }

                /// <summary>
                /// Raises Client.Timeout to 720000 before running the request, and nothing here
                /// sets it back. Every later call through the same Client, from any method in this
                /// class, keeps that timeout. Calls made before this method ever runs use whatever
                /// value Client had.
                /// </summary>
                public List<GuideTeamObject> GetGuideTeamPerformance(int TourId, int TourGroupId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, int CurrId)
                {
                    // add parameters to the query string           
                    var restRequest = GetGuideTeamPerformanceRestRequest(TourId, TourGroupId, HotelId, HotelGroupId, OperatorId, OperatorGroupId, RegionId, RegionGroupId, SellRegionId, SellRegiongroupId, ciDateBegin, ciDateEnd, coDateBegin, coDateEnd, TourDateBegin, TourDateEnd, SellDateBegin, SellDateEnd, CurrId);
                    // get response from API
                    Client.Timeout = 720000;
                    // Execute is synchronous. It blocks the calling thread until a response
                    // arrives or the timeout set just above runs out.
                    var response = Client.Execute(restRequest);
                    // Only exactly 200 counts as success. Any other code, such as 201, 204 or 500,
                    // goes to HandleError, and so does the zero status RestSharp reports when no
                    // HTTP response arrived.
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        HandleError(response);
                    // parse respons content to an object
                    List<GuideTeamObject> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GuideTeamObject>>(response.Content);
                    // The content is parsed even after HandleError if HandleError returns instead
                    // of throwing. A JSON null body gives a null list, not an empty one, so
                    // callers should check for null before they iterate.
                    return returned;
                }

            #endregion

            #region Transfer

            /// <summary>
            /// Builds a POST whose JSON body is the whole remarkRequest object. RequestFormat and
            /// JsonSerializer are set before AddBody because AddBody serializes the object when it
            /// is called, using the settings it finds then.
            /// </summary>
            private RestRequest UpdateTransferRemarksRestRequest(TransferOperationRemarkRequest remarkRequest)
            {
                RestRequest request = new RestRequest("Service1/UpdateTransferRemarks", Method.POST);
                request.RequestFormat = RestSharp.DataFormat.Json;
                // This serializer is used only for the outgoing body. The responses in this class
                // are all read back with Newtonsoft's JsonConvert instead.
                request.JsonSerializer = new JsonSerializer();
                request.AddBody(remarkRequest);
                return request;
            }
            /// <summary>
            /// Sends the remarks and returns the server's returnMessage as parsed. Outcomes the
            /// server reports inside a 200 reply arrive only in that object, not through
            /// HandleError.
            /// </summary>
            public Renlator.Agency.Framework.returnMessage UpdateTransferRemarks(TransferOperationRemarkRequest remarkRequest)
            {
                // add parameters to the query string           
                var restRequest = UpdateTransferRemarksRestRequest(remarkRequest);
                // get response from API
                var response = Client.Execute(restRequest);
                // The same 200-only rule applies here. Any other status goes to HandleError before
                // the body is parsed.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    HandleError(response);
                // parse respons content to an object
                Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
                // The returnMessage is handed back as parsed. A null body gives null.
                return returned;
            }

            #endregion

            #region OnlyTransferChange

            /// <summary>
            /// Builds a POST under "Contract" with the updateRequest object as its JSON body. The
            /// request is built fresh on each call, so nothing carries over between calls.
            /// </summary>
            private RestRequest UpdateOnlyTransferCustomerRestRequest(OnlyTransferUpdateRequest updateRequest)
            {
                RestRequest request = new RestRequest("Contract/UpdateOnlyTransferCustomer", Method.POST);
                request.RequestFormat = RestSharp.DataFormat.Json;
                request.JsonSerializer = new JsonSerializer();
                request.AddBody(updateRequest);
                return request;
            }
            /// <summary>
            /// Posts the change and returns the returnMessage parsed from the reply. The timeout is
            /// not set here, so this call uses Client's current value, which may be the one
            /// GetGuideTeamPerformance set earlier.
            /// </summary>
            public Renlator.Agency.Framework.returnMessage UpdateOnlyTransferCustomer(OnlyTransferUpdateRequest updateRequest)
            {
                // add parameters to the query string           
                var restRequest = UpdateOnlyTransferCustomerRestRequest(updateRequest);
                // get response from API
                var response = Client.Execute(restRequest);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    HandleError(response);
                // parse respons content to an object
                Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
                return returned;
            }

            /// <summary>
            /// Builds the change-list query as a POST. The filter travels as a JSON body instead of
            /// as URL segments.
            /// </summary>
            private RestRequest GetOnlyTransferChangeListRestRequest(OnlyTransferChangeRequest changeRequest)
            {
                RestRequest request = new RestRequest("Contract/GetOnlyTransferChangeList", Method.POST);
                request.RequestFormat = RestSharp.DataFormat.Json;
                request.JsonSerializer = new JsonSerializer();
                request.AddBody(changeRequest);
                return request;
            }
            /// <summary>
            /// Sends the filter and parses the body as a list of OnlyTransferChangeCustomer. An
            /// empty JSON array gives an empty list, and a JSON null gives null.
            /// </summary>
            public List<OnlyTransferChangeCustomer> GetOnlyTransferChangeList(OnlyTransferChangeRequest changeRequest)
            {
                // add parameters to the query string           
                var restRequest = GetOnlyTransferChangeListRestRequest(changeRequest);
                // get response from API
                var response = Client.Execute(restRequest);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    HandleError(response);
                // parse respons content to an object
                List<OnlyTransferChangeCustomer> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OnlyTransferChangeCustomer>>(response.Content);
                return returned;
            }

            #endregion

            #region Nucleus kodlarının okunması
            /// <summary>
            /// Builds a GET with no segments and no body. The resource path is the whole request.
            /// </summary>
            private RestRequest GetNucleusAgencyCodesRestRequest()
            {
                RestRequest request = new RestRequest("Service2/GetNucleusAgencyCodes", Method.GET);
                request.RequestFormat = RestSharp.DataFormat.Json;
                request.JsonSerializer = new JsonSerializer();
                return request;
            }
            public Renlator.Agency.Framework.returnMessage GetNucleusAgencyCodes()
            {
                // Takes no input. The builder is still used so this call follows the same
                // build-then-execute path as the rest of the class.
                var restRequest = GetNucleusAgencyCodesRestRequest();
                // get response from API
                var response = Client.Execute(restRequest);
                // A non-200 reply goes to HandleError. Afterwards the body is still parsed as a
                // returnMessage.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    HandleError(response);
                // parse respons content to an object
                Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
                return returned;
            }

            #endregion

            #region QuotaOpenSale
            /// <summary>
            /// The whole list is serialized as one JSON array body. An empty list is sent as an
            /// empty array, because nothing here checks for it.
            /// </summary>
            private RestRequest UpdateQuotaOpenSaleRestRequest(List<Renlator.Agency.Data.QuotaOpenSaleObject> quotaOpenSales)
            {
                RestRequest request = new RestRequest("Service2/UpdateQuotaOpenSale", Method.POST);
                request.RequestFormat = RestSharp.DataFormat.Json;
                request.JsonSerializer = new JsonSerializer();
                request.AddBody(quotaOpenSales);
                return request;
            }
            /// <summary>
            /// Posts the quota list and returns the server's returnMessage. The list is passed to
            /// the builder unchanged.
            /// </summary>
            public Renlator.Agency.Framework.returnMessage UpdateQuotaOpenSale(List<Renlator.Agency.Data.QuotaOpenSaleObject> quotaOpenSales)
            {
                // add parameters to the query string           
                var restRequest = UpdateQuotaOpenSaleRestRequest(quotaOpenSales);
                // get response from API
                var response = Client.Execute(restRequest);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    HandleError(response);
                // parse respons content to an object
                Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
                return returned;
            }
            #endregion

        #region QuotaBlokade
        /// <summary>
        /// Takes the same QuotaOpenSaleObject list type as UpdateQuotaOpenSale, and only the
        /// resource path differs. The same list can be sent to either endpoint, so calling the
        /// wrong one still compiles.
        /// </summary>
        private RestRequest UpdateQuotaBlokadeRestRequest(List<Renlator.Agency.Data.QuotaOpenSaleObject> quotaOpenSales)
        {
            RestRequest request = new RestRequest("Service2/UpdateQuotaBlokade", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(quotaOpenSales);
            return request;
        }
        /// <summary>
        /// Runs the blokade update and returns the parsed returnMessage. As everywhere here, only
        /// 200 counts as success.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UpdateQuotaBlokade(List<Renlator.Agency.Data.QuotaOpenSaleObject> quotaOpenSales)
        {
            // add parameters to the query string           
            var restRequest = UpdateQuotaBlokadeRestRequest(quotaOpenSales);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }
        #endregion
        #region ArrivalInhouseCustomer
        /// <summary>
        /// Builds the arrival/in-house report as a POST, with customerRequest as its JSON body.
        /// </summary>
        private RestRequest GetArrivalInhouseCustomersRestRequest(ArrivalInhouseCustomerRequest customerRequest)
        {
            RestRequest request = new RestRequest("Report/GetArrivalInhouseCustomers", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(customerRequest);
            return request;
        }
        /// <summary>
        /// Returns the report rows parsed as a list of ArrivalInhouseCustomer. This method leaves
        /// Client.Timeout as it is, so a long report depends on the timeout Client already has.
        /// </summary>
        public List<ArrivalInhouseCustomer> GetArrivalInhouseCustomers(ArrivalInhouseCustomerRequest customerRequest)
        {
            // add parameters to the query string           
            var restRequest = GetArrivalInhouseCustomersRestRequest(customerRequest);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            List<ArrivalInhouseCustomer> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ArrivalInhouseCustomer>>(response.Content);
            return returned;
        }

        #endregion



        //Delete TempWebQuota
        private RestRequest DeleteWebTempQuotaRestRequest(int hotelId)
        {
            // Builds a GET whose only parameter, hotelId, is written into the query string through
            // the {hotelId} token.
            RestRequest request = new RestRequest("Service2/DeleteWebTempQuota?hotelId={hotelId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();         
            request.AddUrlSegment("hotelId", hotelId.ToString());
            return request;
        }

        /// <summary>
        /// hotelId defaults to 0, so calling this with no argument sends "hotelId=0". What 0
        /// selects is decided by the server.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage DeleteWebTempQuota(int hotelId = 0)
        {
            // The request is executed at once on the shared Client, and the reply is checked and
            // parsed in the same way as the other calls.
            var restRequest = DeleteWebTempQuotaRestRequest(hotelId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }

        #region CopyHotelTimes - Tour Saatlerinin Tüm Dönemlerde Otel Saatlerine Güncellenmesi

        /// <summary>
        /// Both tour ids go into separate query keys. Swapping the arguments swaps which value the
        /// server receives as fromTourId and which as toTourId.
        /// </summary>
        private RestRequest CopyHotelTimesRestRequest(int fromTourId, int toTourId)
        {
            RestRequest request = new RestRequest("Tour/CopyHotelTimes?fromTourId={fromTourId}&toTourId={toTourId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("fromTourId", fromTourId.ToString());
            request.AddUrlSegment("toTourId", toTourId.ToString());
            return request;
        }

        /// <summary>
        /// Runs as a GET and returns the returnMessage parsed from the reply. The two ids are
        /// passed straight through with no local checks.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage CopyHotelTimes(int fromTourId, int toTourId)
        {
            var restRequest = CopyHotelTimesRestRequest(fromTourId, toTourId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }

        #endregion

        #endregion

        /// <summary>
        /// Builds a POST with the whole B2BTourPacket object as its JSON body.
        /// </summary>
        private RestRequest UpdateB2BTourPacketRestRequest(B2BTourPacket packet)
        {
            RestRequest request = new RestRequest("Tour/UpdateB2BTourPacket", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(packet);
            return request;
        }
        /// <summary>
        /// Sends the packet and returns the parsed returnMessage. A non-200 reply reaches
        /// HandleError first.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UpdateB2BTourPacket(B2BTourPacket packet)
        {
            // add parameters to the query string           
            var restRequest = UpdateB2BTourPacketRestRequest(packet);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }

        /// <summary>
        /// The parameter is named request, so the RestRequest here is named restRequest. AddBody
        /// receives the filter object, not the RestRequest.
        /// </summary>
        private RestRequest GetB2BTourPacketListRestRequest(B2BTourPacketRequest request)
        {
            RestRequest restRequest = new RestRequest("Tour/GetB2BTourPacketList", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Posts the filter and parses the reply as a list of B2BTourPacket. A JSON null body gives
        /// a null list.
        /// </summary>
        public List<B2BTourPacket> GetB2BTourPacketList(B2BTourPacketRequest request)
        {
            // add parameters to the query string           
            var restRequest = GetB2BTourPacketListRestRequest(request);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            List<B2BTourPacket> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<B2BTourPacket>>(response.Content);
            return returned;
        }

        /// <summary>
        /// Builds a POST with the B2BTourPacketResEditRequest filter as its JSON body.
        /// </summary>
        private RestRequest GetB2BTourPacketEditResListRestRequest(B2BTourPacketResEditRequest request)
        {
            RestRequest restRequest = new RestRequest("Tour/GetB2BTourPacketEditResList", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Returns the reservations parsed as a list of B2BTourPacketSelectReservation, using the
        /// same execute, check and parse steps as the other calls.
        /// </summary>
        public List<B2BTourPacketSelectReservation> GetB2BTourPacketEditResList(B2BTourPacketResEditRequest request)
        {
            // add parameters to the query string           
            var restRequest = GetB2BTourPacketEditResListRestRequest(request);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            List<B2BTourPacketSelectReservation> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<B2BTourPacketSelectReservation>>(response.Content);
            return returned;
        }

        /// <summary>
        /// Takes the same B2BTourPacketRequest type as GetB2BTourPacketList. Only the resource path
        /// and the result type differ, so one filter object can drive both calls.
        /// </summary>
        private RestRequest GetB2BTourPacketReservationsRestRequest(B2BTourPacketRequest request)
        {
            RestRequest restRequest = new RestRequest("Tour/GetB2BTourPacketReservations", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Parses the reply as a list of B2BTourPacketReservation. That type is also the body type
        /// for CreateB2BTourTicket and UpdateB2BTourPacketReservation.
        /// </summary>
        public List<B2BTourPacketReservation> GetB2BTourPacketReservations(B2BTourPacketRequest request)
        {
            // add parameters to the query string           
            var restRequest = GetB2BTourPacketReservationsRestRequest(request);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            List<B2BTourPacketReservation> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<B2BTourPacketReservation>>(response.Content);
            return returned;
        }

        #region GetB2BSimpleTourPacket

        /// <summary>
        /// Builds a GET with OperatorId as its only query value, filled through the {OperatorId}
        /// token.
        /// </summary>
        private RestRequest GetB2BSimpleTourPacketRestRequest(int OperatorId)
        {
            RestRequest request = new RestRequest("Service2/GetB2BSimpleTourPacket?OperatorId={OperatorId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            return request;
        }
        /// <summary>
        /// Returns the list parsed from the reply. An operator with no matches comes back as
        /// whatever the server sends, either an empty array or null.
        /// </summary>
        public List<B2BSimpleTourPacket> GetB2BSimpleTourPacket(int OperatorId)
        {
            // add parameters to the query string           
            var restRequest = GetB2BSimpleTourPacketRestRequest(OperatorId);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            List<B2BSimpleTourPacket> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<B2BSimpleTourPacket>>(response.Content);
            return returned;
        }
        #endregion

        #region CheckContractMinStay
        /// <summary>
        /// Builds a POST with the ContractMinStayControl object as its JSON body.
        /// </summary>
        private RestRequest CheckContractMinStayRestRequest(ContractMinStayControl control)
        {
            RestRequest request = new RestRequest("Contract/CheckContractMinStay", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(control);
            return request;
        }
        /// <summary>
        /// The result of the check reaches the caller only inside the returnMessage when the status
        /// is 200. Other statuses go to HandleError.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage CheckContractMinStay(ContractMinStayControl control)
        {
            // add parameters to the query string           
            var restRequest = CheckContractMinStayRestRequest(control);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }
        #endregion

        /// <summary>
        /// Builds a POST that sends one B2BTourPacketReservation object as its JSON body.
        /// </summary>
        private RestRequest CreateB2BTourTicketRestRequest(B2BTourPacketReservation reservation)
        {
            RestRequest request = new RestRequest("Tour/CreateB2BTourTicket", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(reservation);
            return request;
        }
        /// <summary>
        /// Posts the reservation and returns the server's returnMessage. The reservation object is
        /// sent as it is, with no local checks.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage CreateB2BTourTicket(B2BTourPacketReservation reservation)
        {
            // add parameters to the query string           
            var restRequest = CreateB2BTourTicketRestRequest(reservation);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }

        #region CheckEffectedReservationsForStop

        /// <summary>
        /// Verilen parametrelere göre sözleşme iptali alınacak rezervasyonlardaki etkilenen rezervasyon listesi dönmektedir.
        /// </summary>
        private RestRequest CheckEffectedReservationsForStopRestRequest(EffectedReservationsRequest request)
        {
            // Builds a POST under "Contract" with the EditedReservationsRequest filter as its JSON
            // body.
            RestRequest restRequest = new RestRequest("Contract/CheckEffectedReservationsForStop", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Parses the reply as a list of EffectedReservations. An empty array means the server
        /// listed none.
        /// </summary>
        public List<EffectedReservations> CheckEffectedReservationsForStop(EffectedReservationsRequest request)
        {
            // add parameters to the query string           
            var restRequest = CheckEffectedReservationsForStopRestRequest(request);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            List<EffectedReservations> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<EffectedReservations>>(response.Content);
            return returned;
        }

        #endregion

        #region UpdateB2BTourPacketReservation
        /// <summary>
        /// The parameter here is named reservation, and the public caller passes in its pktRes
        /// argument. It is the same object type that CreateB2BTourTicket posts.
        /// </summary>
        private RestRequest UpdateB2BTourPacketReservationRestRequest(B2BTourPacketReservation reservation)
        {
            RestRequest restRequest = new RestRequest("Tour/UpdateB2BTourPacketReservation", Method.POST);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(reservation);
            return restRequest;
        }
        /// <summary>
        /// Posts the changed reservation and returns the parsed returnMessage.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UpdateB2BTourPacketReservation(B2BTourPacketReservation pktRes)
        {
            // add parameters to the query string           
            var restRequest = UpdateB2BTourPacketReservationRestRequest(pktRes);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }
        #endregion

        #region UndoB2BTourPacketReservation

        /// <summary>
        /// Builds a GET that carries only RecId, in the query string.
        /// </summary>
        private RestRequest UndoB2BTourPacketReservationRestRequest(int RecId)
        {
            RestRequest restRequest = new RestRequest("Tour/UndoB2BTourPacketReservation?RecId={RecId}", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("RecId", RecId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Sends the RecId and returns the parsed returnMessage. Any non-200 status goes through
        /// HandleError first.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UndoB2BTourPacketReservation(int RecId)
        {
            // add parameters to the query string           
            var restRequest = UndoB2BTourPacketReservationRestRequest(RecId);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }

        #endregion

        #region Currency
        /// <summary>
        /// The price is written with the current culture's ToString, and then every comma is
        /// replaced with a dot. For example, 12.5 under a culture whose decimal separator is a
        /// comma gives "12,5", which becomes "12.5". The default double format uses no group
        /// separators, so the only comma that can appear is the decimal one.
        /// </summary>
        private RestRequest ConvertedCurrencyPriceRestRequest(int fromCurrency, int toCurrency, double firstPrice)
        {
            RestRequest restRequest = new RestRequest("Reservation/ConvertedCurrencyPrice?fromCurrency={fromCurrency}&toCurrency={toCurrency}&firstPrice={firstPrice}", Method.GET);
            restRequest.RequestFormat = RestSharp.DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("fromCurrency", fromCurrency.ToString());
            restRequest.AddUrlSegment("toCurrency", toCurrency.ToString());
            restRequest.AddUrlSegment("firstPrice", firstPrice.ToString().Replace(',', '.'));
            return restRequest;
        }
        /// <summary>
        /// Returns the converted amount as a double. The reply body must be a bare JSON number,
        /// such as 42.5, for this to parse.
        /// </summary>
        public double ConvertedCurrencyPrice(int fromCurrency, int toCurrency, double firstPrice)
        {
            // add parameters to the query string           
            var restRequest = ConvertedCurrencyPriceRestRequest(fromCurrency, toCurrency, firstPrice);
            // get response from API
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            double returned = Newtonsoft.Json.JsonConvert.DeserializeObject<double>(response.Content);
            return returned;
        }
        #endregion

        #region UpdateResOptionDate - Otel Optionun Kayıt Ve Opsiyon Saatini Günceller

        /// <summary>
        /// Builds a GET with DetailId as its only query value.
        /// </summary>
        private RestRequest UpdateResOptionDateRestRequest(int DetailId)
        {
            RestRequest request = new RestRequest("Contract/UpdateResOptionDate?DetailId={DetailId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("DetailId", DetailId.ToString());
            return request;
        }

        /// <summary>
        /// Sends the DetailId and returns the parsed returnMessage. No timeout change is made here.
        /// </summary>
        public Renlator.Agency.Framework.returnMessage UpdateResOptionDate(int DetailId)
        {
            var restRequest = UpdateResOptionDateRestRequest(DetailId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // parse respons content to an object
            Renlator.Agency.Framework.returnMessage returned = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Framework.returnMessage>(response.Content);
            return returned;
        }

        #endregion

        #region Default Period Templates Reading

        /// <summary>
        /// Both ids go into the query string through named tokens, so their order in the template
        /// doesn't matter.
        /// </summary>
        private RestRequest GetDefaultPeriodTemplatesRestRequest(int RecId,int SeasonId)
        {
            RestRequest request = new RestRequest("Contract/GetDefaultPeriodTemplates?RecId={RecId}&SeasonId={SeasonId}", Method.GET);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            request.AddUrlSegment("SeasonId", SeasonId.ToString());
            return request;
        }
        /// <summary>
        /// Runs the GET and returns the templates parsed as a list of DefaultPeriodTemplate.
        /// </summary>
        public List<DefaultPeriodTemplate> GetDefaultPeriodTemplates(int RecId, int SeasonId)
        {
            var restRequest = GetDefaultPeriodTemplatesRestRequest(RecId, SeasonId);
            var response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // A JSON null body gives null here, not an empty list.
            List<DefaultPeriodTemplate> returned = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DefaultPeriodTemplate>>(response.Content);
            return returned;
        }

        #endregion

    }
}
