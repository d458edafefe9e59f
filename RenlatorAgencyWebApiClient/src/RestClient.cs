/*
 * Wraps a set of web API endpoints as synchronous methods, one pair per endpoint. A private
 * builder makes a RestRequest: the path goes in the resource string, scalar arguments fill its
 * {name} placeholders, and collections or grouped values become a JSON body. The public method
 * sends that request through the shared Client with Execute. It then reads the response body in
 * one of two ways. The three bool methods parse the text with Convert.ToBoolean and never look at
 * the status code. All the others pass any non-OK status to HandleError and then deserialize the
 * body with Newtonsoft.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renlator.Agency.Data;
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.WebApiClient;
using Renlator.Agency.Framework;
using Newtonsoft.Json;
namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the GET request for security/changeDb with the single dbName query value; there
        /// is no body, so only the URL segment matters.
        /// </summary>
        RestRequest changeDbRestRequest(string dbName)
        {
            // The DataFormat.Xml given to the constructor is replaced on the next line, so the
            // JSON setting is the one that applies to this request.
            var request = new RestRequest("security/changeDb?dbName={dbName}", Method.GET, DataFormat.Xml);
            // AddBody chooses JSON or XML from RequestFormat at the moment it is called. In the
            // builders that add a body, this line and the serializer assignment therefore have to
            // come before AddBody.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // AddUrlSegment replaces the {dbName} token in the resource string, query part
            // included. For dbName "Main" the resource becomes security/changeDb?dbName=Main. A
            // null dbName throws NullReferenceException here, before anything is sent.
            request.AddUrlSegment("dbName", dbName.ToString());

            return request;
        }
		
        /// <summary>
        /// Returns the server's true/false answer for switching to the named database.
        /// </summary>
        public bool changeDb(string dbName)
        {
            var requestApi = changeDbRestRequest(dbName);
            // Execute returns a response object instead of throwing for HTTP error statuses, and
            // this method does not check StatusCode before parsing.
            var restResponse = Client.Execute(requestApi);
            // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
            // whitespace. A null Content gives false. Any other text, such as a quoted JSON string
            // or an error page, throws FormatException.
            return Convert.ToBoolean(restResponse.Content);
        }

        /// <summary>
        /// Builds a POST that sends the invoice id list as the JSON body, with the invoice date and
        /// number in the query string.
        /// </summary>
        RestRequest ChangeInvoiceListRestRequest(List<int> oInvoiceIdes, DateTime InvDate, string InvNo)
        {
            // The resource carries two query placeholders, and the matching AddUrlSegment calls
            // below fill them; a placeholder left unfilled would stay as literal {InvDate} text in
            // the URL.
            var request = new RestRequest("Service1/ChangeInvoiceList?InvDate={InvDate}&InvNo={InvNo}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The list is serialized as a bare JSON array, for example [4,9,12]; an empty list
            // sends [].
            request.AddBody(oInvoiceIdes);
            // The date is written with the shared DateFormat pattern. Every date query value in
            // this class uses that pattern, so the server's expected format is set in one place.
            request.AddUrlSegment("InvDate", InvDate.ToString(DateFormat));
            request.AddUrlSegment("InvNo", InvNo.ToString());

            return request;
        }
		
        /// <summary>
        /// Sends the invoice change and returns the server's returnMessage, deserialized from the
        /// JSON response.
        /// </summary>
        public returnMessage ChangeInvoiceList(List<int> oInvoiceIdes, DateTime InvDate, string InvNo)
        {
            var requestApi = ChangeInvoiceListRestRequest(oInvoiceIdes, InvDate, InvNo);
            var restResponse = Client.Execute(requestApi);
            // A non-OK status goes to HandleError. If HandleError returns, the next line still
            // runs and tries to deserialize the error body.
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            // A body that is not valid JSON for returnMessage throws a Newtonsoft JsonException
            // subtype out of this method.
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST with the TransferOperationInfo list as the body and the trip flag, flight
        /// id and flight date in the query string.
        /// </summary>
        RestRequest ChangeReservationflightRestRequest(List<TransferOperationInfo> detailCustomers, byte roundTrip, int flightId, DateTime FlightDate)
        {
            // Placeholder names must match the AddUrlSegment names exactly, including case as in
            // FlightDate, or the substitution does not happen.
            var request = new RestRequest("Service1/ChangeReservationflight?roundTrip={roundTrip}&flightId={flightId}&FlightDate={FlightDate}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(detailCustomers);
            // A byte formats as plain digits, so roundTrip 1 becomes roundTrip=1.
            request.AddUrlSegment("roundTrip", roundTrip.ToString());
            request.AddUrlSegment("flightId", flightId.ToString());
            request.AddUrlSegment("FlightDate", FlightDate.ToString(DateFormat));

            return request;
        }
		
        /// <summary>
        /// Sends the flight change and returns the list of integers the server sends back as a JSON
        /// array.
        /// </summary>
        public List<int> ChangeReservationflight(List<TransferOperationInfo> detailCustomers, byte roundTrip, int flightId, DateTime FlightDate)
        {
            var requestApi = ChangeReservationflightRestRequest(detailCustomers, roundTrip, flightId, FlightDate);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            // The response must be a JSON array of numbers, such as [101,102].
            List<int> oRet = JsonConvert.DeserializeObject<List<int>>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a GET that passes both ticket values only in the query string, with no body.
        /// </summary>
        RestRequest ChangeTicketNoRestRequest(int TicketId, int TicketNo)
        {
            // For TicketId 15 and TicketNo 300 the final resource is
            // Tour/ChangeTicketNo?TicketId=15&TicketNo=300.
            var request = new RestRequest("Tour/ChangeTicketNo?TicketId={TicketId}&TicketNo={TicketNo}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicketId", TicketId.ToString());
            request.AddUrlSegment("TicketNo", TicketNo.ToString());

            return request;
        }
		
        /// <summary>
        /// Asks the server to renumber one ticket and returns its returnMessage.
        /// </summary>
        public returnMessage ChangeTicketNo(int TicketId, int TicketNo)
        {
            var requestApi = ChangeTicketNoRestRequest(TicketId, TicketNo);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST whose body is the ticket id array, with the target TourDateId in the
        /// query.
        /// </summary>
        RestRequest ChangeTicketTourDateRestRequest(List<int> ticketIdList, int TourDateId)
        {
            // Only the tour date is a URL value; the tickets it applies to travel in the body, so
            // the list can be any length without lengthening the URL.
            var request = new RestRequest("Tour/ChangeTicketTourDate?TourDateId={TourDateId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ticketIdList);
            request.AddUrlSegment("TourDateId", TourDateId.ToString());

            return request;
        }
		
        /// <summary>
        /// Moves the listed tickets to one tour date and returns the server's returnMessage.
        /// </summary>
        public returnMessage ChangeTicketTourDate(List<int> ticketIdList, int TourDateId)
        {
            var requestApi = ChangeTicketTourDateRestRequest(ticketIdList, TourDateId);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST with the RecId list as the JSON body and TourVehicleId as the single query
        /// value.
        /// </summary>
        RestRequest ChangeTourVehicleTicketRestRequest(List<int> RecId, int TourVehicleId)
        {
            var request = new RestRequest("Tour/ChangeTourVehicleTicket?TourVehicleId={TourVehicleId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(RecId);
            request.AddUrlSegment("TourVehicleId", TourVehicleId.ToString());

            return request;
        }
		
        /// <summary>
        /// Assigns the listed records to one tour vehicle and returns the server's returnMessage.
        /// </summary>
        public returnMessage ChangeTourVehicleTicket(List<int> RecId, int TourVehicleId)
        {
            var requestApi = ChangeTourVehicleTicketRestRequest(RecId, TourVehicleId);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a GET with eleven query values: hotel, room type, contract, adult and child
        /// counts, and six separate child-age slots.
        /// </summary>
        RestRequest CheckContractAccStateRestRequest(int hotelId, int hotelRoomrtypeId, int contractId, int adult, int child, int childAge1, int childAge2, int childAge3, int childAge4, int childAge5, int childAge6)
        {
            // Every placeholder is always filled, so the caller must supply all six child ages
            // even when fewer children are given. How unused slots are read depends on the server.
            var request = new RestRequest("Service1/CheckContractAccState?hotelId={hotelId}&hotelRoomrtypeId={hotelRoomrtypeId}&contractId={contractId}&adult={adult}&child={child}&childAge1={childAge1}&childAge2={childAge2}&childAge3={childAge3}&childAge4={childAge4}&childAge5={childAge5}&childAge6={childAge6}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelId", hotelId.ToString());
            request.AddUrlSegment("hotelRoomrtypeId", hotelRoomrtypeId.ToString());
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("adult", adult.ToString());
            request.AddUrlSegment("child", child.ToString());
            // The six age slots are sent in positional order; swapping two arguments changes which
            // slot the server sees for each age.
            request.AddUrlSegment("childAge1", childAge1.ToString());
            request.AddUrlSegment("childAge2", childAge2.ToString());
            request.AddUrlSegment("childAge3", childAge3.ToString());
            request.AddUrlSegment("childAge4", childAge4.ToString());
            request.AddUrlSegment("childAge5", childAge5.ToString());
            request.AddUrlSegment("childAge6", childAge6.ToString());

            return request;
        }
		
        /// <summary>
        /// Returns the server's boolean verdict for the given accommodation combination.
        /// </summary>
        public bool CheckContractAccState(int hotelId, int hotelRoomrtypeId, int contractId, int adult, int child, int childAge1, int childAge2, int childAge3, int childAge4, int childAge5, int childAge6)
        {
            var requestApi = CheckContractAccStateRestRequest(hotelId, hotelRoomrtypeId, contractId, adult, child, childAge1, childAge2, childAge3, childAge4, childAge5, childAge6);
            var restResponse = Client.Execute(requestApi);
            // As in changeDb, the status code is not checked; the body must be the text True or
            // False, or Convert.ToBoolean throws FormatException.
            return Convert.ToBoolean(restResponse.Content);
        }

        /// <summary>
        /// Builds a POST with contractId in the query and the operator id list as the body.
        /// </summary>
        RestRequest UpdateContractOperatorRestRequest(int contractId, List<int> exceptOperators)
        {
            var request = new RestRequest("Contract/UpdateContractOperator?contractId={contractId}", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            // The body and URL segment are independent, so this AddBody can come after
            // AddUrlSegment without changing the result.
            request.AddBody(exceptOperators);

            return request;
        }
		
        /// <summary>
        /// Updates the contract's operator exclusions and returns the server's returnMessage.
        /// </summary>
        public returnMessage UpdateContractOperator(int contractId, List<int> exceptOperators)
        {
            var requestApi = UpdateContractOperatorRestRequest(contractId, exceptOperators);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST with no query values. All nine arguments are packed into a single
        /// CheckContractStateRequest body.
        /// </summary>
        RestRequest CheckContractStateRestRequest(int recId, int hotelId, List<int> boardList, short buysale, List<int> operatorList, int seassonId, DateTime contractDate, DateTime contractDateEnd, int currencyId)
        {
            var request = new RestRequest("Contract/CheckContractState", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The lists and both dates can only travel together as one JSON object, so the
            // arguments are copied field by field into the request type. A new parameter needs a
            // new field there as well.
            CheckContractStateRequest r = new CheckContractStateRequest() { recId=recId, hotelId=hotelId, boardList=boardList, buysale=buysale, operatorList=operatorList, seassonId=seassonId, contractDate=contractDate, contractDateEnd=contractDateEnd, currencyId=currencyId };
            request.AddBody(r);

            return request;
        }
		
        /// <summary>
        /// Validates a contract's settings on the server and returns its returnMessage.
        /// </summary>
        public returnMessage CheckContractState(int recId, int hotelId, List<int> boardList, short buysale, List<int> operatorList, int seassonId, DateTime contractDate, DateTime contractDateEnd, int currencyId)
        {
            var requestApi = CheckContractStateRestRequest(recId, hotelId, boardList, buysale, operatorList, seassonId, contractDate, contractDateEnd, currencyId);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST for packet validation, packing thirteen arguments, including three
        /// FilterDateInfo ranges and a FilterDayInfo, into one body object.
        /// </summary>
        RestRequest CheckPacketStateRestRequest(int recId, int hotelId, short buysale, List<int> operatorList, FilterDateInfo saleDate, FilterDateInfo stayDate, FilterDateInfo checkin, short packetType, byte packetStyl, List<int> roomTypes, FilterDayInfo days, double percent, double amount)
        {
            var request = new RestRequest("Contract/CheckPacketState", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each argument goes to the field of the same name, so misordered arguments of the
            // same type, such as percent and amount, are not caught at compile time.
            CheckPacketStateRequest r = new CheckPacketStateRequest() { recId=recId, hotelId=hotelId, buysale=buysale, operatorList=operatorList, saleDate=saleDate, stayDate=stayDate, checkin=checkin, packetType=packetType, packetStyl=packetStyl, roomTypes=roomTypes, days=days, percent=percent, amount=amount };
            request.AddBody(r);

            return request;
        }

        /// <summary>
        /// Validates a packet definition on the server and returns its returnMessage.
        /// </summary>
        public returnMessage CheckPacketState(int recId, int hotelId, short buysale, List<int> operatorList, FilterDateInfo saleDate, FilterDateInfo stayDate, FilterDateInfo checkin, short packetType, byte packetStyl, List<int> roomTypes, FilterDayInfo days, double percent, double amount)
        {
            var requestApi = CheckPacketStateRestRequest(recId, hotelId, buysale, operatorList, saleDate, stayDate, checkin, packetType, packetStyl, roomTypes, days, percent, amount);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST whose body is a ReservationStateRequest made from parts of the contract,
        /// not the whole contract.
        /// </summary>
        RestRequest IsChangedReservationPriceForContractRestRequest(Contract contract)
        {
            var request = new RestRequest("Reservation/IsChangedReservationPriceForContract", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Nullable ids become 0 through GetValueOrDefault, so a contract with no HotelId sends
            // HotelId 0, and a board cost with no BoardId adds a 0 to Boards. The three Select
            // calls need BoardCosts, ContractOperatorLists and ContractRoomTypes to be non-null,
            // or Select throws ArgumentNullException. The explicit DateTime casts require
            // ContractDate and ContractDateEnd to be set.
            ReservationStateRequest oRequest = new ReservationStateRequest()
            {
                RecId = contract.RecId,
                HotelId = contract.HotelId.GetValueOrDefault(0),
                BeginDate = (DateTime)contract.ContractDate,
                EndDate = (DateTime)contract.ContractDateEnd,
                BuySale = (int)contract.BuySale.GetValueOrDefault(0),
                Boards = contract.BoardCosts.Select(r => r.BoardId.GetValueOrDefault()).ToList(),
                Operators = contract.ContractOperatorLists.Select(r => r.OperatorId.GetValueOrDefault()).ToList(),
                Rooms = contract.ContractRoomTypes.Select(r => r.HotelRoomTypeId.GetValueOrDefault()).ToList()
            };
            // Only the fields copied above reach the server; other changes to the contract are not
            // sent by this call.
            request.AddBody(oRequest);

            return request;
        }

        /// <summary>
        /// Returns the reservation details the server reports for the contract, parsed from a JSON
        /// array.
        /// </summary>
        public List<ReservationDetailInfo> IsChangedReservationPriceForContract(Contract contract)
        {
            var requestApi = IsChangedReservationPriceForContractRestRequest(contract);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            List<ReservationDetailInfo> oRet = JsonConvert.DeserializeObject<List<ReservationDetailInfo>>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST that sends the entire Contract object as the body, unlike the trimmed
        /// request used for the price-change check.
        /// </summary>
        RestRequest CheckReservationStateForContractRestRequest(Contract contract)
        {
            var request = new RestRequest("Reservation/CheckReservationStateForContract", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The full object graph is serialized, so everything attached to the contract at call
            // time goes into the body.
            request.AddBody(contract);

            return request;
        }
		
        /// <summary>
        /// Returns the reservation details the server lists for the submitted contract.
        /// </summary>
        public List<ReservationDetailInfo> CheckReservationStateForContract(Contract contract)
        {
            var requestApi = CheckReservationStateForContractRestRequest(contract);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            List<ReservationDetailInfo> oRet = JsonConvert.DeserializeObject<List<ReservationDetailInfo>>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a GET with contract, room type, date range, operator and adult count as query
        /// values.
        /// </summary>
        RestRequest CheckResQuotaRestRequest(int contractId, int roomTypeId, DateTime BeginDate, DateTime EndDate, int operatorId, int adult)
        {
            var request = new RestRequest("Reservation/CheckResQuota?contractId={contractId}&roomTypeId={roomTypeId}&BeginDate={BeginDate}&EndDate={EndDate}&operatorId={operatorId}&adult={adult}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());
            request.AddUrlSegment("roomTypeId", roomTypeId.ToString());
            // Both range ends go through DateFormat. Whether EndDate counts as inclusive is
            // decided by the server, not here.
            request.AddUrlSegment("BeginDate", BeginDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("adult", adult.ToString());

            return request;
        }
		
        /// <summary>
        /// Returns the quota rows the server sends back for the requested stay.
        /// </summary>
        public List<ContractQuotaControl> CheckResQuota(int contractId, int roomTypeId, DateTime BeginDate, DateTime EndDate, int operatorId, int adult)
        {
            var requestApi = CheckResQuotaRestRequest(contractId, roomTypeId, BeginDate, EndDate, operatorId, adult);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            List<ContractQuotaControl> oRet = JsonConvert.DeserializeObject<List<ContractQuotaControl>>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST that sends the TransferPrice object unchanged as the JSON body.
        /// </summary>
        RestRequest CheckTransferPriceStateRestRequest(TransferPrice p)
        {
            var request = new RestRequest("Service1/CheckTransferPriceState", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(p);

            return request;
        }
		
        /// <summary>
        /// Validates a transfer price on the server and returns its returnMessage.
        /// </summary>
        public returnMessage CheckTransferPriceState(TransferPrice p)
        {
            var requestApi = CheckTransferPriceStateRestRequest(p);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a GET with ten query values: ids, three dates, the buy/sale byte, a user-choice
        /// flag and a quota type.
        /// </summary>
        RestRequest CheckUsedPacketListRestRequest(int hotelID, int operatorId, int roomTypeId, int boardId, DateTime checkInDate, DateTime checkOutDate, DateTime saleDate, byte buySale, bool userChoose, int quotaType)
        {
            var request = new RestRequest("Contract/CheckUsedPacketList?hotelID={hotelID}&operatorId={operatorId}&roomTypeId={roomTypeId}&boardId={boardId}&checkInDate={checkInDate}&checkOutDate={checkOutDate}&saleDate={saleDate}&buySale={buySale}&userChoose={userChoose}&quotaType={quotaType}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("hotelID", hotelID.ToString());
            request.AddUrlSegment("operatorId", operatorId.ToString());
            request.AddUrlSegment("roomTypeId", roomTypeId.ToString());
            request.AddUrlSegment("boardId", boardId.ToString());
            request.AddUrlSegment("checkInDate", checkInDate.ToString(DateFormat));
            request.AddUrlSegment("checkOutDate", checkOutDate.ToString(DateFormat));
            request.AddUrlSegment("saleDate", saleDate.ToString(DateFormat));
            request.AddUrlSegment("buySale", buySale.ToString());
            // bool.ToString produces True or False with a capital first letter, so the query reads
            // userChoose=True.
            request.AddUrlSegment("userChoose", userChoose.ToString());
            request.AddUrlSegment("quotaType", quotaType.ToString());

            return request;
        }
		
        /// <summary>
        /// Returns the packet usage records the server lists for the given stay and sale date.
        /// </summary>
        public List<UsedPacketInfo> CheckUsedPacketList(int hotelID, int operatorId, int roomTypeId, int boardId, DateTime checkInDate, DateTime checkOutDate, DateTime saleDate, byte buySale, bool userChoose, int quotaType)
        {
            var requestApi = CheckUsedPacketListRestRequest(hotelID, operatorId, roomTypeId, boardId, checkInDate, checkOutDate, saleDate, buySale, userChoose, quotaType);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            List<UsedPacketInfo> oRet = JsonConvert.DeserializeObject<List<UsedPacketInfo>>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a GET with contractId as its only query value.
        /// </summary>
        RestRequest CombinationAnyRestRequest(int contractId)
        {
            var request = new RestRequest("Contract/CombinationAny?contractId={contractId}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("contractId", contractId.ToString());

            return request;
        }
		
        /// <summary>
        /// Returns whether the server answers true for the contract id.
        /// </summary>
        public bool CombinationAny(int contractId)
        {
            var requestApi = CombinationAnyRestRequest(contractId);
            var restResponse = Client.Execute(requestApi);
            // No status check is made. A response body such as "true" parses, while an empty
            // string or an error page throws FormatException.
            return Convert.ToBoolean(restResponse.Content);
        }

        /// <summary>
        /// Builds a GET with operator, record id and voucher text in the query. The parameter name
        /// Vocuher is used as is in both the placeholder and the segment name.
        /// </summary>
        RestRequest ControlLastVoucherRestRequest(int OperatorId, int RecId, string Vocuher)
        {
            var request = new RestRequest("Service1/ControlLastVoucher?OperatorId={OperatorId}&RecId={RecId}&Vocuher={Vocuher}", Method.GET, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("RecId", RecId.ToString());
            // A null voucher string throws NullReferenceException here, before any call is made.
            request.AddUrlSegment("Vocuher", Vocuher.ToString());

            return request;
        }
		
        /// <summary>
        /// Checks the voucher on the server and returns its returnMessage.
        /// </summary>
        public returnMessage ControlLastVoucher(int OperatorId, int RecId, string Vocuher)
        {
            var requestApi = ControlLastVoucherRestRequest(OperatorId, RecId, Vocuher);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST that sends the whole Contract to the copy endpoint.
        /// </summary>
        RestRequest CopyContractRestRequest(Contract oContract)
        {
            var request = new RestRequest("Contract/CopyContract", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oContract);

            return request;
        }
		
        public returnMessage CopyContract(Contract oContract)
        {
            var requestApi = CopyContractRestRequest(oContract);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST that sends the whole Packet to the packet copy endpoint.
        /// </summary>
        RestRequest CopyPacketRestRequest(Packet oPacket)
        {
            var request = new RestRequest("Contract/CopyPacket", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oPacket);

            return request;
        }

        public returnMessage CopyPacket(Packet oPacket)
        {
            var requestApi = CopyPacketRestRequest(oPacket);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Same body as CopyPacketRestRequest; only the endpoint path differs, so the two stay
        /// interchangeable apart from the server route.
        /// </summary>
        RestRequest CopyPacketFromOrderRestRequest(Packet oPacket)
        {
            var request = new RestRequest("Contract/CopyPacketFromOrder", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(oPacket);

            return request;
        }

        public returnMessage CopyPacketFromOrder(Packet oPacket)
        {
            var requestApi = CopyPacketFromOrderRestRequest(oPacket);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }

        /// <summary>
        /// Builds a POST whose body groups the room type, the markup list and the buy/sale flag
        /// into one CopyRoomPriceRequest.
        /// </summary>
        RestRequest CopyRoomPriceRestRequest(ContractRoomType roomType, List<ContractRoomMarkup> contracts, short buySale)
        {
            var request = new RestRequest("Contract/CopyRoomPrice", Method.POST, DataFormat.Xml);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // The three arguments are combined because the request has room for only one body.
            CopyRoomPriceRequest r = new CopyRoomPriceRequest() { roomType=roomType, contracts=contracts, buySale=buySale };
            request.AddBody(r);

            return request;
        }

        /// <summary>
        /// Copies room prices on the server and returns its returnMessage. It is handled like the
        /// other POST calls: status check, then JSON deserialization.
        /// </summary>
        public returnMessage CopyRoomPrice(ContractRoomType roomType, List<ContractRoomMarkup> contracts, short buySale)
        {
            var requestApi = CopyRoomPriceRestRequest(roomType, contracts, buySale);
            var restResponse = Client.Execute(requestApi);
            if (restResponse.StatusCode != System.Net.HttpStatusCode.OK) HandleError(restResponse);
            returnMessage oRet = JsonConvert.DeserializeObject<returnMessage>(restResponse.Content);
            return oRet;
        }
    }
}
