/*
 * Wraps web API endpoints for contracts, packets, reservations, tours, stop sales and authorities
 * as synchronous methods on the RestClient partial class. Each endpoint is a pair of methods. A
 * private builder creates a RestRequest with the route, HTTP verb and JSON settings, then fills in
 * URL tokens or a body. A public method executes that request through Client, passes any non-200
 * status to HandleError, and deserializes the response content with Newtonsoft.Json. Deletes keyed
 * by one integer use DELETE with the id as a URL token, while deletes that take lists or whole
 * objects use PUT with a JSON body.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using Renlator.Agency.Framework;
using Renlator.Agency.Data;
using Renlator.Agency.Calnevex.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {

        /// <summary>
        /// Builds the POST that copies room prices. The three arguments go into the JSON body, not
        /// the URL, so the route has no tokens to replace.
        /// </summary>
        private RestRequest CopyRoomPriceByIdRestRequest(int recID, List<ContractRoomMarkup> contracts, Int16 buySale)
        {
            // AddBody reads RequestFormat at the moment it is called, so JSON must already be
            // selected before the body is added. The object initializer runs before any later
            // line, which keeps that order in every builder here.
            RestRequest request = new RestRequest("Contract/CopyRoomPriceById", Method.POST)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            // Wrapping recID, the markup list and buySale in one CopyRoomPriceRequest is what lets
            // a single JSON body carry all three. The server receives them as properties of one
            // object rather than as separate parameters.
            CopyRoomPriceRequest r = new CopyRoomPriceRequest() { RecId = recID, contracts = contracts, buySale = buySale };
            request.AddBody(r);
            return request;
        }

        /// <summary>
        /// Builds the request, runs it and returns the server's returnMessage. Every public method
        /// below that returns a value follows the same execute, status check and deserialize steps,
        /// except the two boolean existence checks.
        /// </summary>
        public returnMessage CopyRoomPricebyId(int recID, List<ContractRoomMarkup> contracts, Int16 buySale)
        {
            var request = CopyRoomPriceByIdRestRequest(recID, contracts, buySale);
            // RestSharp's Execute is synchronous and reports transport failures on the response
            // object instead of throwing. Such a response has StatusCode 0, so it also takes the
            // HandleError branch.
            var response = Client.Execute(request);
            // Only exactly 200 counts as success. A 201 or 204 from the server is also passed to
            // HandleError.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // An empty body deserializes to null, so a caller can receive a null returnMessage.
            // Text that is not valid JSON for returnMessage makes JsonConvert throw.
            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// The {recId} token sits in the query string, not the path. RestSharp still replaces it
        /// because it substitutes tokens anywhere in the resource text. For recId 15 the resource
        /// becomes Contract/deleteContractRoomType?recId=15.
        /// </summary>
        private RestRequest deleteContractRoomTypeRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/deleteContractRoomType?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            // The segment name must match the route token exactly, including case. If it does not,
            // the literal {recId} is left in the URL.
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Deletes one contract room type by id and returns the server's returnMessage.
        /// </summary>
        public returnMessage deleteContractRoomType(int recId)
        {
            var request = deleteContractRoomTypeRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// This route uses the token RecId with a capital R, and the AddUrlSegment name below
        /// matches it. Changing only one of the two would leave {RecId} unreplaced in the URL.
        /// </summary>
        private RestRequest DeleteGuideCollectRestRequest(int RecId)
        {
            RestRequest request = new RestRequest("Service1/DeleteGuideCollect?RecId={RecId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }

        /// <summary>
        /// Deletes one guide collect record through the Service1 route prefix rather than Contract.
        /// </summary>
        public returnMessage DeleteGuideCollect(int RecId)
        {
            var request = DeleteGuideCollectRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Reservation route with the same single-id DELETE shape as the contract deletes. For
        /// recId 7 the resource is Reservation/DeleteOnlyTransfer?recId=7.
        /// </summary>
        private RestRequest DeleteOnlyTransferRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Reservation/DeleteOnlyTransfer?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Deletes only the transfer identified by recId and returns the server's returnMessage.
        /// </summary>
        public returnMessage DeleteOnlyTransfer(int recId)
        {
            var request = DeleteOnlyTransferRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Two id lists cannot travel as one URL token, so they go in a JSON body. The verb is PUT
        /// because the DELETE builders in this class carry no body.
        /// </summary>
        private RestRequest deleteProductControlRestRequest(List<int> TicketShopCustomerId, List<int> CustomerShoppingId)
        {
            RestRequest request = new RestRequest("Tour/deleteProductControl", Method.PUT)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            // Each list fills its own property of the body object, which lets the server tell
            // ticket shop customer ids apart from customer shopping ids.
            deleteProductControlRequest r = new deleteProductControlRequest() { TicketShopCustomerId = TicketShopCustomerId, CustomerShoppingId = CustomerShoppingId };
            request.AddBody(r);
            return request;
        }

        /// <summary>
        /// Sends both id lists in one call, so both sets travel in a single request.
        /// </summary>
        public returnMessage deleteProductControl(List<int> TicketShopCustomerId, List<int> CustomerShoppingId)
        {
            var request = deleteProductControlRestRequest(TicketShopCustomerId, CustomerShoppingId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Single-id DELETE on the Reservation route. The id is the only input and no body is
        /// attached.
        /// </summary>
        private RestRequest DeleteReservationByDetailRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Reservation/DeleteReservationByDetail?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public returnMessage DeleteReservationByDetail(int recId)
        {
            var request = DeleteReservationByDetailRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// The id list alone is the whole JSON body: a bare array such as [3, 8, 12], with no
        /// wrapping object or property name.
        /// </summary>
        private RestRequest deleteShopCommissionsRestRequest(List<int> RecId)
        {
            RestRequest request = new RestRequest("Tour/deleteShopCommissions", Method.PUT)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddBody(RecId);
            return request;
        }

        /// <summary>
        /// Removes every shop commission whose id is in the list with one PUT, not one request per
        /// id.
        /// </summary>
        public returnMessage deleteShopCommissions(List<int> RecId)
        {
            var request = deleteShopCommissionsRestRequest(RecId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Same single-id DELETE shape as deleteContractRoomType, aimed at the special-offer room
        /// type route.
        /// </summary>
        private RestRequest deleteSpoRoomTypeRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/deleteSpoRoomType?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public returnMessage deleteSpoRoomType(int recId)
        {
            var request = deleteSpoRoomTypeRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// The whole SupplierPrice object is serialized as the body, so the server receives every
        /// property the serializer writes, not just an identifier.
        /// </summary>
        private RestRequest DeleteSupplierPriceRestRequest(Data.SupplierPrice oSupplierPrice)
        {
            RestRequest request = new RestRequest("Tour/DeleteSupplierPrice", Method.PUT)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddBody(oSupplierPrice);
            return request;
        }

        /// <summary>
        /// Sends the full SupplierPrice; which of its properties the server uses to find the record
        /// is decided on the server side.
        /// </summary>
        public returnMessage DeleteSupplierPrice(Data.SupplierPrice oSupplierPrice)
        {
            var request = DeleteSupplierPriceRestRequest(oSupplierPrice);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Same bare-array body shape as deleteShopCommissions, here carrying ticket shop ids. For
        /// ids 2 and 5 the body is [2, 5].
        /// </summary>
        private RestRequest DeleteTicketShopCustomerAllRestRequest(List<int> TicketShopId)
        {
            RestRequest request = new RestRequest("Tour/DeleteTicketShopCustomerAll", Method.PUT)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddBody(TicketShopId);
            return request;
        }

        public returnMessage DeleteTicketShopCustomerAll(List<int> TicketShopId)
        {
            var request = DeleteTicketShopCustomerAllRestRequest(TicketShopId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Sends the complete TourCharge object as the PUT body, like DeleteSupplierPrice does with
        /// its object.
        /// </summary>
        private RestRequest DeleteTourChargeRestRequest(TourCharge oCharge)
        {
            RestRequest request = new RestRequest("Tour/DeleteTourCharge", Method.PUT)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddBody(oCharge);
            return request;
        }

        public returnMessage DeleteTourCharge(TourCharge oCharge)
        {
            var request = DeleteTourChargeRestRequest(oCharge);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Sends the complete TourPrice object as the PUT body. No URL tokens are used.
        /// </summary>
        private RestRequest DeleteTourPriceRestRequest(TourPrice oTourPrice)
        {
            RestRequest request = new RestRequest("Tour/DeleteTourPrice", Method.PUT)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddBody(oTourPrice);
            return request;
        }

        public returnMessage DeleteTourPrice(TourPrice oTourPrice)
        {
            var request = DeleteTourPriceRestRequest(oTourPrice);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Uses the route Contract/DelteContract exactly as written. The request reaches the server
        /// only if it exposes that same path.
        /// </summary>
        private RestRequest DelteContractRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/DelteContract?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Deletes a contract by id and returns the server's returnMessage.
        /// </summary>
        public returnMessage DelteContract(int recId)
        {
            var request = DelteContractRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Single-id DELETE for a contract period. The token name recId matches the AddUrlSegment
        /// call.
        /// </summary>
        private RestRequest DeleteContractPeriodRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/DeleteContractPeriod?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public returnMessage DeleteContractPeriod(int recId)
        {
            var request = DeleteContractPeriodRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Single-id DELETE for a packet period, also under the Contract route prefix.
        /// </summary>
        private RestRequest DeletePacketPeriodRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/DeletePacketPeriod?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public returnMessage DeletePacketPeriod(int recId)
        {
            var request = DeletePacketPeriodRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Single-id DELETE for a whole packet. For recId 42 the resource is
        /// Contract/DeletePacket?recId=42.
        /// </summary>
        private RestRequest DeletePacketRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/DeletePacket?recId={recId}", Method.DELETE)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public returnMessage DeletePacket(int recId)
        {
            var request = DeletePacketRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Both values travel in the query string of a GET, so the whole letter text becomes part
        /// of the URL rather than a body.
        /// </summary>
        private RestRequest EditContractLetterRestRequest(int ContactId,string text)
        {
            RestRequest request = new RestRequest("Contract/EditContractLetter?ContactId={ContactId}&text={text}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("ContactId", ContactId.ToString());
            // Calling ToString on a null text throws NullReferenceException, so a null letter
            // fails here before any request is sent. An empty string leaves text= with no value.
            request.AddUrlSegment("text", text.ToString());
            return request;
        }

        /// <summary>
        /// Although the request is a GET, it returns a returnMessage like the delete calls do.
        /// </summary>
        public returnMessage EditContractLetter(int ContactId,string text)
        {
            var request = EditContractLetterRestRequest(ContactId,text);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Framework.returnMessage>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Builds a GET whose only input is the contract id in the query string.
        /// </summary>
        private RestRequest ExistContractOperatorRestRequest(int contractId)
        {
            RestRequest request = new RestRequest("Contract/ExistContractOperator?contractId={contractId}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }

        public bool ExistContractOperator(int contractId)
        {
            var request = ExistContractOperatorRestRequest( contractId);
            var response = Client.Execute(request);
            // Unlike the other calls, this one has no status check, and the raw body goes straight
            // to Convert.ToBoolean. That call accepts True or False in any case with surrounding
            // whitespace and returns false for a null body. It throws FormatException for anything
            // else, including an error page or a quoted JSON string.
            return Convert.ToBoolean(response.Content);
        }

        /// <summary>
        /// buySale is an Int16 turned into text with ToString. For contractId 10 and buySale 1 the
        /// resource becomes Contract/ExistsContractPacket?contractId=10&amp;buySale=1.
        /// </summary>
        private RestRequest ExistsContractPacketRestRequest(int contractId, Int16 buySale)
        {
            RestRequest request = new RestRequest("Contract/ExistsContractPacket?contractId={contractId}&buySale={buySale}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }

        /// <summary>
        /// Uses the same unchecked boolean parse of the body as ExistContractOperator, so a
        /// non-boolean error body throws FormatException.
        /// </summary>
        public bool ExistsContractPacket(int contractId, Int16 buySale)
        {
            var request = ExistsContractPacketRestRequest( contractId,  buySale);
            var response = Client.Execute(request);
            return Convert.ToBoolean(response.Content);
        }

        /// <summary>
        /// Route text and method name share the spelling GeContractPacketList. The string is what
        /// must match the server route.
        /// </summary>
        private RestRequest GeContractPacketListRestRequest(int contractId)
        {
            RestRequest request = new RestRequest("Contract/GeContractPacketList?contractId={contractId}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("contractId", contractId.ToString());
            return request;
        }

        public List<Packet> GeContractPacketList(int contractId)
        {
            var request = GeContractPacketListRestRequest(contractId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // The JSON array becomes a List of Data.Packet. An empty body gives null rather than
            // an empty list, so callers should check for null before iterating.
            var responseResult = JsonConvert.DeserializeObject<List<Data.Packet>>(response.Content);

            return responseResult;
        }

        private RestRequest GetContractRoomTypeByIdRequest(int id)
        {
            RestRequest request = new RestRequest("Contract/GetContractRoomTypeById?id={id}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("id", id.ToString());
            return request;
        }

        /// <summary>
        /// Fetches one contract room type by id, deserialized into Data.ContractRoomType.
        /// </summary>
        public ContractRoomType GetContractRoomTypeById(int id)
        {
            var request = GetContractRoomTypeByIdRequest(id);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Data.ContractRoomType>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Targets a different endpoint from GetAccommodationType but takes the same single recId
        /// token.
        /// </summary>
        private RestRequest GetAccommodationTypeWithSpecialPriceRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/GetAccommodationTypeWithSpecialPrice?recId={recId}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public AccommodationType GetAccommodationTypeWithSpecialPrice(int recId)
        {
            var request = GetAccommodationTypeWithSpecialPriceRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // Both accommodation calls deserialize into Data.AccommodationType. Newtonsoft ignores
            // unknown JSON properties by default, so extra special-price data reaches the caller
            // only through properties that type declares.
            var responseResult = JsonConvert.DeserializeObject<Data.AccommodationType>(response.Content);

            return responseResult;
        }

        private RestRequest GetAccommodationTypeRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Contract/GetAccommodationType?recId={recId}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        public AccommodationType GetAccommodationType(int recId)
        {
            var request = GetAccommodationTypeRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // An empty body gives null here as well, so a missing record can surface as a null
            // AccommodationType.
            var responseResult = JsonConvert.DeserializeObject<Data.AccommodationType>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// No parameters: the list is requested with a bare GET and no URL tokens.
        /// </summary>
        private RestRequest GetAllHotelRoomTypeListRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetAllHotelRoomTypeList", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            return request;
        }

        public List<HotelRoomType> GetAllHotelRoomTypeList()
        {
            var request = GetAllHotelRoomTypeListRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // Returns every hotel room type the endpoint sends, with no filtering on the client
            // side.
            var responseResult = JsonConvert.DeserializeObject<List<Data.HotelRoomType>>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// The two tokens are replaced independently, and each AddUrlSegment name must match its
        /// own token in the route.
        /// </summary>
        private RestRequest GetAllStopSaleByOperatorRestRequest(int operatorId, int mainRegionId)
        {
            RestRequest request = new RestRequest("Service1/GetAllStopSaleByOperator?operatorId={operatorId}&mainRegionId={mainRegionId}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("mainRegionId", mainRegionId.ToString());
            return request;
        }

        /// <summary>
        /// For operatorId 4 and mainRegionId 2 the request is GET
        /// Service1/GetAllStopSaleByOperator?operatorId=4&amp;mainRegionId=2, and the JSON array
        /// becomes a List of ResStopSale.
        /// </summary>
        public List<ResStopSale> GetAllStopSaleByOperatorService1(int operatorId, int mainRegionId)
        {
            var request = GetAllStopSaleByOperatorRestRequest(operatorId, mainRegionId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<List<Data.ResStopSale>>(response.Content);

            return responseResult;
        }

        private RestRequest GetAuthorityRestRequest(int recId)
        {
            RestRequest request = new RestRequest("Service1/GetAuthority?recId={recId}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Fetches one authority by id through the Service1 prefix.
        /// </summary>
        public Authority GetAuthority(int recId)
        {
            var request = GetAuthorityRestRequest(recId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Data.Authority>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// name is already a string, so it is passed to AddUrlSegment without the ToString call the
        /// integer builders use.
        /// </summary>
        private RestRequest GetAuthorityByNameRestRequest(string name)
        {
            RestRequest request = new RestRequest("Service1/GetAuthorityByName?name={name}", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddUrlSegment("name", name);
            return request;
        }

        /// <summary>
        /// Looks up one authority by its name and returns the deserialized Authority, which is null
        /// when the server answers with an empty body.
        /// </summary>
        public Authority GetAuthorityByName(string name)
        {
            var request = GetAuthorityByNameRestRequest(name);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<Data.Authority>(response.Content);

            return responseResult;
        }

        private RestRequest GetAuthoritylistRestRequest()
        {
            RestRequest request = new RestRequest("Service1/GetAuthoritylist", Method.GET)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            return request;
        }

        /// <summary>
        /// Returns the full authority list. An empty body gives null rather than an empty list.
        /// </summary>
        public List<Authority> GetAuthoritylist()
        {
            var request = GetAuthoritylistRestRequest();
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var responseResult = JsonConvert.DeserializeObject<List<Data.Authority>>(response.Content);

            return responseResult;
        }

        /// <summary>
        /// Mixes both request styles: the id list is the JSON body of a POST and Param is a URL
        /// token. The two calls below are independent of each other, so their order does not
        /// matter. For Param 2 and ids 5 and 9 the request is POST Tour/GetBackTicketCharge?Param=2
        /// with body [5, 9].
        /// </summary>
        private RestRequest GetBackTicketChargeRestRequest(List<int> RecId, int Param)
        {
            RestRequest request = new RestRequest("Tour/GetBackTicketCharge?Param={Param}", Method.POST)
            {
                RequestFormat = RestSharp.DataFormat.Json,
                JsonSerializer = new JsonSerializer()
            };
            request.AddBody(RecId);
            request.AddUrlSegment("Param", Param.ToString());
            return request;
        }
    }

}
