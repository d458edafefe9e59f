/*
 * Wraps one remote HTTP endpoint per public method, mostly updates of tickets, tours, tour dates,
 * vehicles and transport records, plus one lookup of a transport vehicle. Each public method calls
 * its private builder to get a RestRequest, runs it through the shared Client, sends any non-200
 * response to HandleError, and then parses the response body with Newtonsoft.Json. Builders either
 * put scalar arguments into the URL by replacing {token} placeholders or attach one object or list
 * as a JSON body. One builder does both. Most routes sit under the Tour/ prefix and a few vehicle
 * routes under Service1/.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using Newtonsoft.Json;
using System.Net;


namespace Renlator.Agency.WebApiClient
{
	public partial class RestClient
	{
		
	
		/// <summary>
		/// Builds the PUT for a ticket remark with no body; all three values travel in the query
		/// string. For example, recId 42, Remark "late" and indexColumn 3 give
		/// "Tour/UpdateTicketRemark?recId=42&amp;Remark=late&amp;indexColumn=3".
		/// </summary>
		private RestRequest UpdateTicketRemarkRestRequest(int recId, string Remark, int indexColumn)
	{
		
		// The constructor's DataFormat.Xml is replaced on the next line, so the format actually
		// used is JSON. The {recId}, {Remark} and {indexColumn} placeholders must match the
		// AddUrlSegment names below character for character, or the literal braces stay in the
		// URL.
		var request = new RestRequest("Tour/UpdateTicketRemark?recId={recId}&Remark={Remark}&indexColumn={indexColumn}", Method.PUT, DataFormat.Xml);
		// Every builder in this class sets JSON here. In builders that add a body, this step and
		// the serializer assignment come before AddBody, because AddBody encodes the object using
		// the format set at that moment.
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		request.AddUrlSegment("recId", recId.ToString()); // replaces matching token in request.Resource
		// Remark is a string, so calling ToString on it only returns the same text. A null Remark
		// throws NullReferenceException here, before any request is sent.
		request.AddUrlSegment("Remark", Remark.ToString()); // replaces matching token in request.Resource
		request.AddUrlSegment("indexColumn", indexColumn.ToString()); // replaces matching token in request.Resource
		
		
		return request;
	}
				
	/// <summary>
	/// Shows the pattern that every public method below repeats: build the request, run it
	/// synchronously on Client, pass any status other than exactly 200 to HandleError, then turn
	/// the body into the return type.
	/// </summary>
	public returnMessage UpdateTicketRemark(int recId, string Remark, int indexColumn)
	{
		var request = UpdateTicketRemarkRestRequest(recId, Remark, indexColumn);
		IRestResponse response = Client.Execute(request);
		// The check is equality with OK, so other success codes such as 201 or 204 also go to
		// HandleError. A failed connection, which has no HTTP status, fails this check as well.
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		// The body is parsed only when HandleError returns normally. If it throws, the caller gets
		// its exception and no returnMessage.
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// The whole list goes out as a single JSON array in one PUT, not as one request per
		/// TicketShop.
		/// </summary>
		private RestRequest UpdateTicketShopRestRequest(List<TicketShop> OticketShop)
	{
		
		var request = new RestRequest("Tour/UpdateTicketShop", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		// AddBody serializes with the JsonSerializer and JSON format set just above. Moving this
		// call before those two lines would change how the body is encoded.
		request.AddBody(OticketShop);
		
		return request;
	}
				
	/// <summary>
	/// Returns the server's returnMessage for the entire batch, so one reply covers every
	/// TicketShop in the list.
	/// </summary>
	public returnMessage UpdateTicketShop(List<TicketShop> OticketShop)
	{
		var request = UpdateTicketShopRestRequest(OticketShop);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TicketShopCustomer object as the JSON body of a PUT to
		/// Tour/UpdateTicketShopCustomer.
		/// </summary>
		private RestRequest UpdateTicketShopCustomerRestRequest(TicketShopCustomer oTicketShopCustomer)
	{
		
		var request = new RestRequest("Tour/UpdateTicketShopCustomer", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTicketShopCustomer);
		
		return request;
	}
				
	public returnMessage UpdateTicketShopCustomer(TicketShopCustomer oTicketShopCustomer)
	{
		var request = UpdateTicketShopCustomerRestRequest(oTicketShopCustomer);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends the ticket id and the new transfer time as query values with no body.
		/// </summary>
		private RestRequest UpdateTicketTransferTimeRestRequest(int recId, DateTime transferTime)
	{
		
		var request = new RestRequest("Tour/UpdateTicketTransferTime?recId={recId}&transferTime={transferTime}", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		request.AddUrlSegment("recId", recId.ToString()); // replaces matching token in request.Resource
		// The time is written as text using the DateFormat member. DateTime.ToString(string) uses
		// the current thread culture, so the text the server receives can depend on the client's
		// culture settings.
		request.AddUrlSegment("transferTime", transferTime.ToString(DateFormat)); // replaces matching token in request.Resource
		
		
		return request;
	}
				
	/// <summary>
	/// The DateTime goes to the server exactly as the caller passes it; no conversion to UTC or any
	/// other time zone happens on this path.
	/// </summary>
	public returnMessage UpdateTicketTransferTime(int recId, DateTime transferTime)
	{
		var request = UpdateTicketTransferTimeRestRequest(recId, transferTime);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends the whole Tour object as the JSON body, so the server receives whatever state the
		/// object holds when the call is made.
		/// </summary>
		private RestRequest UpdateTourRestRequest(Tour oTour)
	{
		
		var request = new RestRequest("Tour/UpdateTour", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTour);
		
		return request;
	}
				
	public returnMessage UpdateTour(Tour oTour)
	{
		var request = UpdateTourRestRequest(oTour);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends a TourAnnouncement as the body; the route name is UpdateTourAnnounce even though
		/// the type is named TourAnnouncement.
		/// </summary>
		private RestRequest UpdateTourAnnounceRestRequest(TourAnnouncement oTourAnn)
	{
		
		var request = new RestRequest("Tour/UpdateTourAnnounce", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourAnn);
		
		return request;
	}
				
	public returnMessage UpdateTourAnnounce(TourAnnouncement oTourAnn)
	{
		var request = UpdateTourAnnounceRestRequest(oTourAnn);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TourCharge object as the JSON body of a PUT to Tour/UpdateTourCharge.
		/// </summary>
		private RestRequest UpdateTourChargeRestRequest(TourCharge oTourCharge)
	{
		
		var request = new RestRequest("Tour/UpdateTourCharge", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourCharge);
		
		return request;
	}
				
	public returnMessage UpdateTourCharge(TourCharge oTourCharge)
	{
		var request = UpdateTourChargeRestRequest(oTourCharge);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends a single TourDate, while UpdateTourDateAndLimit below sends a list of TourDate to
		/// a different route.
		/// </summary>
		private RestRequest UpdateTourDateRestRequest(TourDate oTourDate)
	{
		
		var request = new RestRequest("Tour/UpdateTourDate", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourDate);
		
		return request;
	}
				
	public returnMessage UpdateTourDate(TourDate oTourDate)
	{
		var request = UpdateTourDateRestRequest(oTourDate);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Serializes the whole List of TourDate as one JSON array. An empty list is still sent, as
		/// an empty array.
		/// </summary>
		private RestRequest UpdateTourDateAndLimitRestRequest(List<TourDate> oTourDate)
	{
		
		var request = new RestRequest("Tour/UpdateTourDateAndLimit", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourDate);
		
		return request;
	}
				
	public returnMessage UpdateTourDateAndLimit(List<TourDate> oTourDate)
	{
		var request = UpdateTourDateAndLimitRestRequest(oTourDate);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TourDateLimit object as the JSON body.
		/// </summary>
		private RestRequest UpdateTourDateLimitRestRequest(TourDateLimit oLimit)
	{
		
		var request = new RestRequest("Tour/UpdateTourDateLimit", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oLimit);
		
		return request;
	}
				
	public returnMessage UpdateTourDateLimit(TourDateLimit oLimit)
	{
		var request = UpdateTourDateLimitRestRequest(oLimit);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Only the TourDateId goes to the server, in the query string; no object body is attached.
		/// </summary>
		private RestRequest UpdateTourDateListForServiceRestRequest(int TourDateId)
	{
		
		var request = new RestRequest("Tour/UpdateTourDateListForService?TourDateId={TourDateId}", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		request.AddUrlSegment("TourDateId", TourDateId.ToString()); // replaces matching token in request.Resource
		
		
		return request;
	}
				
	public returnMessage UpdateTourDateListForService(int TourDateId)
	{
		var request = UpdateTourDateListForServiceRestRequest(TourDateId);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TourDatePacketLimit object as the JSON body; its shape is separate from the
		/// TourDateLimit sent above.
		/// </summary>
		private RestRequest UpdateTourDatePacketLimitRestRequest(TourDatePacketLimit oLimit)
	{
		
		var request = new RestRequest("Tour/UpdateTourDatePacketLimit", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oLimit);
		
		return request;
	}
				
	public returnMessage UpdateTourDatePacketLimit(TourDatePacketLimit oLimit)
	{
		var request = UpdateTourDatePacketLimitRestRequest(oLimit);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TourPrice object as the JSON body of a PUT to Tour/UpdateTourPrice.
		/// </summary>
		private RestRequest UpdateTourPriceRestRequest(TourPrice oTourPrice)
	{
		
		var request = new RestRequest("Tour/UpdateTourPrice", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourPrice);
		
		return request;
	}
				
	public returnMessage UpdateTourPrice(TourPrice oTourPrice)
	{
		var request = UpdateTourPriceRestRequest(oTourPrice);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TourQuotation object as the JSON body.
		/// </summary>
		private RestRequest UpdateTourQuotationRestRequest(TourQuotation oTourQuotation)
	{
		
		var request = new RestRequest("Tour/UpdateTourQuotation", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourQuotation);
		
		return request;
	}
				
	public returnMessage UpdateTourQuotation(TourQuotation oTourQuotation)
	{
		var request = UpdateTourQuotationRestRequest(oTourQuotation);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends a list of TourDateLockInfo as a single JSON array, so all lock entries reach the
		/// server in one request.
		/// </summary>
		private RestRequest UpdateTourRegionLockRestRequest(List<TourDateLockInfo> oLockList)
	{
		
		var request = new RestRequest("Tour/UpdateTourRegionLock", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oLockList);
		
		return request;
	}
				
	public returnMessage UpdateTourRegionLock(List<TourDateLockInfo> oLockList)
	{
		var request = UpdateTourRegionLockRestRequest(oLockList);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends the full TourSalePermit object. The quick variant below sends only a record id
		/// instead.
		/// </summary>
		private RestRequest UpdateTourSalePermitRestRequest(TourSalePermit oTourSale)
	{
		
		var request = new RestRequest("Tour/UpdateTourSalePermit", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourSale);
		
		return request;
	}
				
	public returnMessage UpdateTourSalePermit(TourSalePermit oTourSale)
	{
		var request = UpdateTourSalePermitRestRequest(oTourSale);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends only RecId in the query string with no body, so the server must work out the
		/// change from the id alone.
		/// </summary>
		private RestRequest UpdateTourSalePermitquickRestRequest(int RecId)
	{
		
		// The placeholder spelling {RecId} is case-sensitive and must match the AddUrlSegment name
		// on the line below it.
		var request = new RestRequest("Tour/UpdateTourSalePermitquick?RecId={RecId}", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		request.AddUrlSegment("RecId", RecId.ToString()); // replaces matching token in request.Resource
		
		
		return request;
	}
				
	public returnMessage UpdateTourSalePermitquick(int RecId)
	{
		var request = UpdateTourSalePermitquickRestRequest(RecId);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TourShop object as the JSON body.
		/// </summary>
		private RestRequest UpdateTourShopRestRequest(TourShop oTourShop)
	{
		
		var request = new RestRequest("Tour/UpdateTourShop", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourShop);
		
		return request;
	}
				
	public returnMessage UpdateTourShop(TourShop oTourShop)
	{
		var request = UpdateTourShopRestRequest(oTourShop);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TourType object as the JSON body.
		/// </summary>
		private RestRequest UpdateTourTypeRestRequest(TourType oTourType)
	{
		
		var request = new RestRequest("Tour/UpdateTourType", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oTourType);
		
		return request;
	}
				
	public returnMessage UpdateTourType(TourType oTourType)
	{
		var request = UpdateTourTypeRestRequest(oTourType);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends a TourVehicle to Tour/UpdateTourVehicle. ToplamaAraciSilme and
		/// UpdateVehicleManagement below also take a TourVehicle, but each goes to its own route.
		/// </summary>
		private RestRequest UpdateTourVehicleRestRequest(TourVehicle oVehicle)
	{
		
		var request = new RestRequest("Tour/UpdateTourVehicle", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oVehicle);
		
		return request;
	}
				
	public returnMessage UpdateTourVehicle(TourVehicle oVehicle)
	{
		var request = UpdateTourVehicleRestRequest(oVehicle);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TransportVehicle as the JSON body, which is the same type that
		/// GetTransportVehicle returns.
		/// </summary>
		private RestRequest UpdateTransportVehicleRestRequest(TransportVehicle oVehicle)
	{
		
		var request = new RestRequest("Tour/UpdateTransportVehicle", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oVehicle);
		
		return request;
	}
				
	public returnMessage UpdateTransportVehicle(TransportVehicle oVehicle)
	{
		var request = UpdateTransportVehicleRestRequest(oVehicle);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends one TransportNote object as the JSON body.
		/// </summary>
		private RestRequest UpdateTransportNoteRestRequest(TransportNote note)
	{
		
		var request = new RestRequest("Tour/UpdateTransportNote", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(note);
		
		return request;
	}
				
	public returnMessage UpdateTransportNote(TransportNote note)
	{
		var request = UpdateTransportNoteRestRequest(note);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// The argument is named oVehicle, but its type is TransportVehiclePrice, and that object
		/// is what gets serialized as the body.
		/// </summary>
		private RestRequest UpdateTransportVehiclePriceRestRequest(TransportVehiclePrice oVehicle)
	{
		
		var request = new RestRequest("Tour/UpdateTransportVehiclePrice", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oVehicle);
		
		return request;
	}
				
	public returnMessage UpdateTransportVehiclePrice(TransportVehiclePrice oVehicle)
	{
		var request = UpdateTransportVehiclePriceRestRequest(oVehicle);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// The only GET in this class; the record is chosen by RecId in the query string and no
		/// body is sent.
		/// </summary>
		private RestRequest GetTransportVehicleRestRequest(int RecId)
	{
		
		var request = new RestRequest("Tour/GetTransportVehicle?RecId={RecId}", Method.GET, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		request.AddUrlSegment("RecId", RecId.ToString()); // replaces matching token in request.Resource
		
		
		return request;
	}
				
	/// <summary>
	/// Unlike the other public methods, this one parses the body into a TransportVehicle instead of
	/// a returnMessage.
	/// </summary>
	public TransportVehicle GetTransportVehicle(int RecId)
	{
		var request = GetTransportVehicleRestRequest(RecId);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		// The body is parsed directly as a TransportVehicle. The result holds only the fields that
		// appear in the server's JSON and match that type.
		TransportVehicle returnValue=JsonConvert.DeserializeObject<TransportVehicle>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Sends the TourVehicle as the body of a PUT on the Tour/ route, using the same request
		/// shape as UpdateTourVehicle but a different path.
		/// </summary>
		private RestRequest ToplamaAraciSilmeRestRequest(TourVehicle oVehicle)
	{
		
		var request = new RestRequest("Tour/ToplamaAraciSilme", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oVehicle);
		
		return request;
	}
				
	/// <summary>
	/// Returns the returnMessage the server sends back for the ToplamaAraciSilme route.
	/// </summary>
	public returnMessage ToplamaAraciSilme(TourVehicle oVehicle)
	{
		var request = ToplamaAraciSilmeRestRequest(oVehicle);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// This route uses the Service1/ prefix instead of Tour/, so it goes to a different service
		/// path on the same Client.
		/// </summary>
		private RestRequest UpdateVehicleManagementRestRequest(TourVehicle oVehicle)
	{
		
		// The path is relative, so Client's base address decides the full URL for both the Tour/
		// and the Service1/ routes.
		var request = new RestRequest("Service1/UpdateVehicleManagement", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		request.AddBody(oVehicle);
		
		return request;
	}
				
	public returnMessage UpdateVehicleManagement(TourVehicle oVehicle)
	{
		var request = UpdateVehicleManagementRestRequest(oVehicle);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Named without the "Rest" that the other builders use. It is also the only builder that
		/// combines a URL segment with a body.
		/// </summary>
		private RestRequest UpdateVehicleKilometerRequest(int VehicleId, List<VehicleKilometer> returnlist)
	{
		
		// Uses POST rather than the PUT used by the other updates in this class; VehicleId goes in
		// the query string while the kilometer list travels in the body.
		var request = new RestRequest("Service1/UpdateVehicleKilometer?VehicleId={VehicleId}", Method.POST, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		request.AddUrlSegment("VehicleId", VehicleId.ToString()); // replaces matching token in request.Resource
		
		// The list is encoded as a JSON array because RequestFormat was set to Json above.
		request.AddBody(returnlist);
		
		return request;
	}
				
	/// <summary>
	/// A single returnMessage covers the whole kilometer list sent for this VehicleId.
	/// </summary>
	public returnMessage UpdateVehicleKilometer(int VehicleId, List<VehicleKilometer> returnlist)
	{
		var request = UpdateVehicleKilometerRequest(VehicleId, returnlist);
		IRestResponse response = Client.Execute(request);
		if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
		returnMessage returnValue=JsonConvert.DeserializeObject<returnMessage>(response.Content);
		return returnValue;
	}
	
		/// <summary>
		/// Builds a PUT on the Service1/ route carrying one VehicleFuelFiche as its JSON body.
		/// </summary>
		private RestRequest UpdateVehicleFuelFicheRestRequest(VehicleFuelFiche oFiche)
	{
		
		var request = new RestRequest("Service1/UpdateVehicleFuelFiche", Method.PUT, DataFormat.Xml);
		request.RequestFormat = RestSharp.DataFormat.Json;
		request.JsonSerializer = new JsonSerializer();
		
		
		// The fiche is serialized with the JsonSerializer assigned just above.
		request.AddBody(oFiche);
		
		// The request is returned unsent; nothing happens on the network until Client.Execute is
		// called on it.
		return request;
	}
				
}}
