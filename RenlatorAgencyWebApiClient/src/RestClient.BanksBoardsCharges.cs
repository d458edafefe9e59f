/*
 * Fetches records from the remote service as typed objects, one synchronous call per endpoint.
 * Each public method hands its arguments to a private builder, which creates a RestRequest from a
 * route template, switches it to JSON, attaches the client's own JsonSerializer, and then either
 * fills the braces in the route with AddUrlSegment or adds a body. The public method then runs the
 * request on the shared Client, passes any status other than 200 to HandleError, and parses
 * response.Content with JsonConvert into its return type. The only shared state changed here is
 * Client itself: GetPacketContract raises Client.Timeout, and later calls on the same instance
 * keep that limit.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;

using Renlator.Agency.Data;
using RestSharp;
using Renlator.Agency.Framework;

namespace Renlator.Agency.WebApiClient 
{
public partial class RestClient
{
	
		/// <summary>
		/// The list and Param are handed to GetBackTicketChargeRestRequest as they are, and the
		/// reply is read as one returnMessage rather than a list.
		/// </summary>
		public returnMessage GetBackTicketCharge(List<int> RecId, int Param)
		{
			RestRequest request = GetBackTicketChargeRestRequest(RecId, Param);
			IRestResponse response = Client.Execute(request);
			  // Any status other than 200 goes to HandleError, including other success codes such
			  // as 201 or 204. RestSharp's Execute reports transport failures through the response
			  // instead of throwing, which also leaves StatusCode other than OK. Deserialization
			  // runs only after HandleError returns.
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);returnMessage serviceReturnObject = JsonConvert.DeserializeObject<returnMessage>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// AddUrlSegment replaces the {recId} token inside the query part of the route, so recId 42
		/// gives Service1/GetBank?recId=42.
		/// </summary>
		private RestRequest GetBankRestRequest(int recId)
		{
			 // The DataFormat.Xml passed to the constructor is overwritten on the next line, so
			 // JSON is the request format that takes effect. Every builder in this class repeats
			 // this pair of steps.
			 RestRequest request = new RestRequest("Service1/GetBank?recId={recId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			// The serializer is used only when a body is added, so it has an effect only in the
			// POST builders. Responses never pass through it, because the public methods parse
			// response.Content with JsonConvert directly.
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("recId", recId.ToString()); 
return request;
		}

		/// <summary>
		/// A response body of the JSON literal null comes back as a null Bank. Nothing here checks
		/// for it, so callers must.
		/// </summary>
		public Bank GetBank(int recId)
		{
			RestRequest request = GetBankRestRequest(recId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);Bank serviceReturnObject = JsonConvert.DeserializeObject<Bank>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The route has no placeholders and no body, so the same request is built on every call.
		/// </summary>
		private RestRequest GetBanklistRestRequest()
		{
			 RestRequest request = new RestRequest("Service1/GetBanklist", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
return request;
		}

		/// <summary>
		/// An empty JSON array gives an empty list, while a body of null gives null, so callers
		/// that loop over the result should allow for both.
		/// </summary>
		public List<Bank> GetBanklist()
		{
			RestRequest request = GetBanklistRestRequest();
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<Bank> serviceReturnObject = JsonConvert.DeserializeObject<List<Bank>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The request has the same shape as the GetBank request, but uses the GetBoard route.
		/// </summary>
		private RestRequest GetBoardRestRequest(int recId)
		{
			 RestRequest request = new RestRequest("Service1/GetBoard?recId={recId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("recId", recId.ToString()); 
return request;
		}

		/// <summary>
		/// The Board is parsed as a single object. A JSON array in the body would make JsonConvert
		/// throw rather than return a value.
		/// </summary>
		public Board GetBoard(int recId)
		{
			RestRequest request = GetBoardRestRequest(recId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);Board serviceReturnObject = JsonConvert.DeserializeObject<Board>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// AddUrlSegment matches the text inside the braces by name, so renaming contractId in only
		/// one of its two places breaks the substitution.
		/// </summary>
		private RestRequest GetBoardCostListRestRequest(int contractId)
		{
			 RestRequest request = new RestRequest("Service1/GetBoardCostList?contractId={contractId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("contractId", contractId.ToString()); 
return request;
		}

		/// <summary>
		/// The contract id sent in the URL is the only filter. The server chooses which BoardCost
		/// rows make up the returned list.
		/// </summary>
		public List<BoardCost> GetBoardCostList(int contractId)
		{
			RestRequest request = GetBoardCostListRestRequest(contractId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<BoardCost> serviceReturnObject = JsonConvert.DeserializeObject<List<BoardCost>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// Both tokens are filled independently. With "HB" and 7 the resource becomes
		/// Service1/GetBoardIdFromCrossBoard?operatorBoardCode=HB&amp;operatorRecId=7. Calling
		/// ToString() on a null operatorBoardCode throws NullReferenceException before any request
		/// is sent, so the code must not be null.
		/// </summary>
		private RestRequest GetBoardIdFromCrossBoardRestRequest(string operatorBoardCode, int operatorRecId)
		{
			 RestRequest request = new RestRequest("Service1/GetBoardIdFromCrossBoard?operatorBoardCode={operatorBoardCode}&operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("operatorBoardCode", operatorBoardCode.ToString()); 
request.AddUrlSegment("operatorRecId", operatorRecId.ToString()); 
return request;
		}

		/// <summary>
		/// The whole CrossBoard object the server returns is handed back, not just an id, and it is
		/// null if the body is JSON null.
		/// </summary>
		public CrossBoard GetBoardIdFromCrossBoard(string operatorBoardCode, int operatorRecId)
		{
			RestRequest request = GetBoardIdFromCrossBoardRestRequest(operatorBoardCode, operatorRecId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);CrossBoard serviceReturnObject = JsonConvert.DeserializeObject<CrossBoard>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// There are no parameters, so the route alone decides the result.
		/// </summary>
		private RestRequest GetBoardlistRestRequest()
		{
			 RestRequest request = new RestRequest("Service1/GetBoardlist", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
return request;
		}

		/// <summary>
		/// The method follows the same null and empty-list rules as GetBanklist.
		/// </summary>
		public List<Board> GetBoardlist()
		{
			RestRequest request = GetBoardlistRestRequest();
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<Board> serviceReturnObject = JsonConvert.DeserializeObject<List<Board>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The hotel record id is the only input and is placed in the query string.
		/// </summary>
		private RestRequest GetBooardTypeFromContractRestRequest(int hotelRecId)
		{
			 RestRequest request = new RestRequest("Service1/GetBooardTypeFromContract?hotelRecId={hotelRecId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("hotelRecId", hotelRecId.ToString()); 
return request;
		}

		/// <summary>
		/// The body is read as a JSON array of plain integers, so [1,4] gives a list holding 1 and
		/// 4.
		/// </summary>
		public List<int> GetBooardTypeFromContract(int hotelRecId)
		{
			RestRequest request = GetBooardTypeFromContractRestRequest(hotelRecId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<int> serviceReturnObject = JsonConvert.DeserializeObject<List<int>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// This is a POST that carries the ticket as a JSON body and lookAll in the query string.
		/// bool.ToString() writes True or False, so lookAll true gives
		/// Tour/GetCancelableTicket?lookAll=True.
		/// </summary>
		private RestRequest GetCancelableTicketRestRequest(Ticket oTicket, bool lookAll)
		{
			 RestRequest request = new RestRequest("Tour/GetCancelableTicket?lookAll={lookAll}", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
// AddBody serializes oTicket with the format and serializer set just above, which is why those two
// assignments come before this call.
request.AddBody(oTicket); 
request.AddUrlSegment("lookAll", lookAll.ToString()); 
return request;
		}

		/// <summary>
		/// The reply is read as a JSON array of strings. A null oTicket is not rejected here, so
		/// what gets sent depends on how the serializer treats null.
		/// </summary>
		public List<string> GetCancelableTicket(Ticket oTicket, bool lookAll)
		{
			RestRequest request = GetCancelableTicketRestRequest(oTicket, lookAll);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<string> serviceReturnObject = JsonConvert.DeserializeObject<List<string>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// TourId 12 and SubRegionId 3 give
		/// Service1/GetChargeAll?TourId=12&amp;SubRegionId=3&amp;TicketDate= followed by the date
		/// written with DateFormat.
		/// </summary>
		private RestRequest GetChargeAllRestRequest(int TourId, int SubRegionId, DateTime TicketDate)
		{
			 RestRequest request = new RestRequest("Service1/GetChargeAll?TourId={TourId}&SubRegionId={SubRegionId}&TicketDate={TicketDate}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("TourId", TourId.ToString()); 
request.AddUrlSegment("SubRegionId", SubRegionId.ToString()); 
// DateTime.ToString with a format string follows the current culture for culture-sensitive
// specifiers such as the / date separator, so the text sent can differ between machines with
// different culture settings.
request.AddUrlSegment("TicketDate", TicketDate.ToString(DateFormat)); 
return request;
		}

		public List<TourCharge> GetChargeAll(int TourId, int SubRegionId, DateTime TicketDate)
		{
			RestRequest request = GetChargeAllRestRequest(TourId, SubRegionId, TicketDate);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<TourCharge> serviceReturnObject = JsonConvert.DeserializeObject<List<TourCharge>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The first three parameters are formatted as in the GetChargeForTicket request, and
		/// productId and boardId are appended. All five tokens must be filled, or a literal {name}
		/// stays in the URL.
		/// </summary>
		private RestRequest GetChargeForProductRestRequest(int TourId, int SubRegionId, DateTime TicketDate, int productId, int boardId)
		{
			 RestRequest request = new RestRequest("Tour/GetChargeForProduct?TourId={TourId}&SubRegionId={SubRegionId}&TicketDate={TicketDate}&productId={productId}&boardId={boardId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("TourId", TourId.ToString()); 
request.AddUrlSegment("SubRegionId", SubRegionId.ToString()); 
request.AddUrlSegment("TicketDate", TicketDate.ToString(DateFormat)); 
request.AddUrlSegment("productId", productId.ToString()); 
request.AddUrlSegment("boardId", boardId.ToString()); 
return request;
		}

		/// <summary>
		/// The return type is the same TourCharge list as GetChargeAll, so callers can treat the
		/// results of the two methods alike.
		/// </summary>
		public List<TourCharge> GetChargeForProduct(int TourId, int SubRegionId, DateTime TicketDate, int productId, int boardId)
		{
			RestRequest request = GetChargeForProductRestRequest(TourId, SubRegionId, TicketDate, productId, boardId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<TourCharge> serviceReturnObject = JsonConvert.DeserializeObject<List<TourCharge>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The arguments match GetChargeAllRestRequest, but the route is under Tour rather than
		/// Service1. Swapping one builder for the other changes which endpoint answers.
		/// </summary>
		private RestRequest GetChargeForTicketRestRequest(int TourId, int SubRegionId, DateTime TicketDate)
		{
			 RestRequest request = new RestRequest("Tour/GetChargeForTicket?TourId={TourId}&SubRegionId={SubRegionId}&TicketDate={TicketDate}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("TourId", TourId.ToString()); 
request.AddUrlSegment("SubRegionId", SubRegionId.ToString()); 
request.AddUrlSegment("TicketDate", TicketDate.ToString(DateFormat)); 
return request;
		}

		/// <summary>
		/// The same three values are sent as in GetChargeAll, and the result is parsed into the
		/// same list type.
		/// </summary>
		public List<TourCharge> GetChargeForTicket(int TourId, int SubRegionId, DateTime TicketDate)
		{
			RestRequest request = GetChargeForTicketRestRequest(TourId, SubRegionId, TicketDate);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<TourCharge> serviceReturnObject = JsonConvert.DeserializeObject<List<TourCharge>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// A single recId is put in the query string.
		/// </summary>
		private RestRequest GetChargeInvoiceRestRequest(int recId)
		{
			 RestRequest request = new RestRequest("Tour/GetChargeInvoice?recId={recId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("recId", recId.ToString()); 
return request;
		}

		/// <summary>
		/// Although it takes one id, the method expects a JSON array back and returns a list of
		/// ChargeInvoice records.
		/// </summary>
		public List<ChargeInvoice> GetChargeInvoice(int recId)
		{
			RestRequest request = GetChargeInvoiceRestRequest(recId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<ChargeInvoice> serviceReturnObject = JsonConvert.DeserializeObject<List<ChargeInvoice>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// There are no parameters, so every call builds the same request.
		/// </summary>
		private RestRequest GetChiefGuideFromInfoListRestRequest()
		{
			 RestRequest request = new RestRequest("Service1/GetChiefGuideFromInfoList", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
return request;
		}

		/// <summary>
		/// The list comes straight from the parsed body. Nothing is filtered or sorted on the
		/// client side.
		/// </summary>
		public List<ChiefGuide> GetChiefGuideFromInfoList()
		{
			RestRequest request = GetChiefGuideFromInfoListRestRequest();
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<ChiefGuide> serviceReturnObject = JsonConvert.DeserializeObject<List<ChiefGuide>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The route follows the same single-id pattern as GetBank, using the GetCodeCaption route.
		/// </summary>
		private RestRequest GetCodeCaptionRestRequest(int recId)
		{
			 RestRequest request = new RestRequest("Service1/GetCodeCaption?recId={recId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("recId", recId.ToString()); 
return request;
		}

		/// <summary>
		/// Returns a single CodeCaption, or null when the body is JSON null.
		/// </summary>
		public CodeCaption GetCodeCaption(int recId)
		{
			RestRequest request = GetCodeCaptionRestRequest(recId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);CodeCaption serviceReturnObject = JsonConvert.DeserializeObject<CodeCaption>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// Calling ToString() on a null lsFormName throws NullReferenceException, so a form name
		/// must always be supplied.
		/// </summary>
		private RestRequest GetCodeCaptionByFormRestRequest(string lsFormName)
		{
			 RestRequest request = new RestRequest("Service1/GetCodeCaptionByForm?lsFormName={lsFormName}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("lsFormName", lsFormName.ToString()); 
return request;
		}

		/// <summary>
		/// One form name can match several captions, which is why a list is parsed.
		/// </summary>
		public List<CodeCaption> GetCodeCaptionByForm(string lsFormName)
		{
			RestRequest request = GetCodeCaptionByFormRestRequest(lsFormName);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<CodeCaption> serviceReturnObject = JsonConvert.DeserializeObject<List<CodeCaption>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// This builder is used by GetCodeCaptionlist, which appears after the GetCalnevexCountry
		/// pair. Member order in a C# class does not affect calls.
		/// </summary>
		private RestRequest GetCodeCaptionlistRestRequest()
		{
			 RestRequest request = new RestRequest("Service1/GetCodeCaptionlist", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
return request;
		}
		
		/// <summary>
		/// The body is read as a list of returnMessage objects, not as a country type.
		/// </summary>
		public List<returnMessage> GetCalnevexCountry()
		{
			RestRequest request = GetCalnevexCountryRestRequest();
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<returnMessage> serviceReturnObject = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// A parameterless GET on the Tour route group.
		/// </summary>
		private RestRequest GetCalnevexCountryRestRequest()
		{
			 RestRequest request = new RestRequest("Tour/GetCalnevexCountry", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
return request;
		}


		/// <summary>
		/// Returns every caption the endpoint sends. The method follows the same null and
		/// empty-array rules as GetBanklist.
		/// </summary>
		public List<CodeCaption> GetCodeCaptionlist()
		{
			RestRequest request = GetCodeCaptionlistRestRequest();
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<CodeCaption> serviceReturnObject = JsonConvert.DeserializeObject<List<CodeCaption>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The ticket id is put in the query string under the name TicketId, which must match the
		/// token in the route.
		/// </summary>
		private RestRequest GetCollectByTicketRestRequest(int TicketId)
		{
			 RestRequest request = new RestRequest("Tour/GetCollectByTicket?TicketId={TicketId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("TicketId", TicketId.ToString()); 
return request;
		}

		/// <summary>
		/// One ticket can yield several Collect records, so the body is parsed as an array.
		/// </summary>
		public List<Collect> GetCollectByTicket(int TicketId)
		{
			RestRequest request = GetCollectByTicketRestRequest(TicketId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<Collect> serviceReturnObject = JsonConvert.DeserializeObject<List<Collect>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The single RecId token is filled just as recId is in the other single-id builders.
		/// </summary>
		private RestRequest GetCollectPaymentRestRequest(int RecId)
		{
			 RestRequest request = new RestRequest("Service1/GetCollectPayment?RecId={RecId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("RecId", RecId.ToString()); 
return request;
		}

		/// <summary>
		/// Fully qualified as Renlator.Agency.Data.CollectPayment to pick the data type by its full
		/// namespace.
		/// </summary>
		public Renlator.Agency.Data.CollectPayment GetCollectPayment(int RecId)
		{
			RestRequest request = GetCollectPaymentRestRequest(RecId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);Renlator.Agency.Data.CollectPayment serviceReturnObject = JsonConvert.DeserializeObject<Renlator.Agency.Data.CollectPayment>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// CollectPaymentId 5, ColPay 1 and DocumentNo A1 give
		/// Service1/GetCollectPaymentList?CollectPaymentId=5&amp;ColPay=1&amp;DocumentNo=A1.
		/// DocumentNo.ToString() throws on null, so a string, even an empty one, is required.
		/// </summary>
		private RestRequest GetCollectPaymentListRestRequest(int CollectPaymentId, int ColPay, string DocumentNo)
		{
			 RestRequest request = new RestRequest("Service1/GetCollectPaymentList?CollectPaymentId={CollectPaymentId}&ColPay={ColPay}&DocumentNo={DocumentNo}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("CollectPaymentId", CollectPaymentId.ToString()); 
request.AddUrlSegment("ColPay", ColPay.ToString()); 
request.AddUrlSegment("DocumentNo", DocumentNo.ToString()); 
return request;
		}

		/// <summary>
		/// The element type is written with its full namespace, as in GetCollectPayment, so List
		/// holds the data type.
		/// </summary>
		public List<Renlator.Agency.Data.CollectPayment> GetCollectPaymentList(int CollectPaymentId, int ColPay, string DocumentNo)
		{
			RestRequest request = GetCollectPaymentListRestRequest(CollectPaymentId, ColPay, DocumentNo);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<Renlator.Agency.Data.CollectPayment> serviceReturnObject = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.CollectPayment>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The whole request object travels as the JSON body of a POST, so the route needs no
		/// placeholders.
		/// </summary>
		private RestRequest GetContractCatalogInfoRestRequest(ContractCatalogRequest parameters)
		{
			 RestRequest request = new RestRequest("Contract/GetContractCatalogInfo", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddBody(parameters); 
return request;
		}

		/// <summary>
		/// The body is parsed as an array of ContractCatalogResponse items.
		/// </summary>
		public List<ContractCatalogResponse> GetContractCatalogInfo(ContractCatalogRequest parameters)
		{
			RestRequest request = GetContractCatalogInfoRestRequest(parameters);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<ContractCatalogResponse> serviceReturnObject = JsonConvert.DeserializeObject<List<ContractCatalogResponse>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The whole list is serialized as one JSON array and sent as the single body.
		/// </summary>
		private RestRequest GetPacketStateRequest(List<PacketControlRequest> requests)
		{
			 RestRequest request = new RestRequest("Contract/GetPacketState", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddBody(requests); 
return request;
		}

		/// <summary>
		/// The reply is a list of returnMessage objects. Nothing here pairs them with the entries
		/// of the request list.
		/// </summary>
		public List<returnMessage> GetPacketState(List<PacketControlRequest> requests)
		{
			RestRequest request = GetPacketStateRequest(requests);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<returnMessage> serviceReturnObject = JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The parameter already uses the name request, so the RestRequest is called request2 to
		/// avoid a clash.
		/// </summary>
		private RestRequest GetPacketContractRequest(PacketContractRequest request)
		{
			 RestRequest request2 = new RestRequest("Contract/GetPacketContract", Method.POST, DataFormat.Xml);
			request2.RequestFormat = DataFormat.Json;
			request2.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request2.AddBody(request);
return request2;
		}

        public Contract GetPacketContract(PacketContractRequest request)
        {
            RestRequest request2 = GetPacketContractRequest(request);
            // RestSharp counts Timeout in milliseconds, so 600000 allows 600 seconds, or ten
            // minutes. It is set before Execute so that it covers this call, and it stays on the
            // shared Client for the calls that follow.
            Client.Timeout = 600000;

			IRestResponse response = Client.Execute(request2);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);Contract serviceReturnObject = JsonConvert.DeserializeObject<Contract>(response.Content);
				return serviceReturnObject;		

        }


        /// <summary>
        /// A request can carry only one body, so source and oList are packed into one
        /// GetCombinationListRequest object and sent together.
        /// </summary>
        private RestRequest GetCombinationListRestRequest(Combination source, List<Combination> oList)
		{
			 RestRequest request = new RestRequest("Contract/GetCombinationList", Method.POST, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
            GetCombinationListRequest r = new GetCombinationListRequest() { source= source,oList=oList };
			request.AddBody(r);
return request;
		}

		/// <summary>
		/// The reply is read as a new list of Combination objects. The oList passed in is not
		/// changed here.
		/// </summary>
		public List<Combination> GetCombinationList(Combination source, List<Combination> oList)
		{
			RestRequest request = GetCombinationListRestRequest(source, oList);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<Combination> serviceReturnObject = JsonConvert.DeserializeObject<List<Combination>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// A parameterless GET on the Service1 route group.
		/// </summary>
		private RestRequest GetCommFilterPacketListRestRequest()
		{
			 RestRequest request = new RestRequest("Service1/GetCommFilterPacketList", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
return request;
		}

		/// <summary>
		/// The method follows the same null and empty-array rules as the other list calls.
		/// </summary>
		public List<CommFilterPacket> GetCommFilterPacketList()
		{
			RestRequest request = GetCommFilterPacketListRestRequest();
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);List<CommFilterPacket> serviceReturnObject = JsonConvert.DeserializeObject<List<CommFilterPacket>>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// The single recId token is filled just as it is in GetBankRestRequest.
		/// </summary>
		private RestRequest GetCommissionRestRequest(int recId)
		{
			 RestRequest request = new RestRequest("Service1/GetCommission?recId={recId}", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
request.AddUrlSegment("recId", recId.ToString()); 
return request;
		}

		/// <summary>
		/// Returns one Commission, or null when the body is JSON null.
		/// </summary>
		public Commission GetCommission(int recId)
		{
			RestRequest request = GetCommissionRestRequest(recId);
			IRestResponse response = Client.Execute(request);
			  if (response.StatusCode != HttpStatusCode.OK) HandleError(response);Commission serviceReturnObject = JsonConvert.DeserializeObject<Commission>(response.Content);
				return serviceReturnObject;		
}
		
		/// <summary>
		/// Builds the parameterless GET for Service1/GetCommissionlist, set up like the other list
		/// builders.
		/// </summary>
		private RestRequest GetCommissionlistRestRequest()
		{
			 RestRequest request = new RestRequest("Service1/GetCommissionlist", Method.GET, DataFormat.Xml);
			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new Renlator.Agency.WebApiClient.JsonSerializer();
return request;
		}
}//end of class

}
