/*
 * Wraps the report endpoints under the Report/ route of a web API, each as a pair of members: a
 * private builder that assembles a RestSharp request and a public method that sends it through the
 * shared Client and turns the JSON reply into typed results. Where a builder takes scalar filters,
 * it writes them as {name} placeholders in the resource's query string and fills them with
 * AddUrlSegment, formatting DateTime values with the class's DateFormat pattern. Lists and filter
 * objects travel as a JSON body on POST requests. The public methods pass any non-200 status to
 * HandleError before parsing, except GetTest and GetTicketAddOperator, which parse the body
 * directly.
 */
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using System;
using Renlator.Agency.Data;
using System.Collections.Generic;
using Renlator.Agency.Calnevex.Data;
namespace Renlator.Agency.WebApiClient { 
public partial class  RestClient{

/// <summary>
/// Builds a POST request with no query parameters, so the whole filter object becomes the request
/// body.
/// </summary>
private RestSharp.RestRequest GetRoomOrderReportReportRestRequest(Renlator.Agency.Data.RoomOrderFilter filter)
{
// The constructor sets the format to Xml, but the next line switches it to Json before any body is
// added. AddBody reads RequestFormat at the moment it is called, so this order must be kept.
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetRoomOrderReportReport", RestSharp.Method.POST, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
// This serializer is the one AddBody uses to write the filter as JSON. Replacing it changes the
// wire format for the body only, not the URL segments.
restRequest.JsonSerializer = new JsonSerializer();
// The filter is serialized here, when AddBody is called. Changes made to the filter object after
// this call are not reflected in the request body.
restRequest.AddBody(filter );
return restRequest;
}

/// <summary>
/// Returns the server's rows for the given filter as a list of RoomOrderReport. A JSON null body
/// comes back as null, not as an empty list, so callers should check for both.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.RoomOrderReport> GetRoomOrderReportReport(Renlator.Agency.Data.RoomOrderFilter filter) 
     {
var restRequest = GetRoomOrderReportReportRestRequest(filter);
// The call runs synchronously on the shared Client, so the calling thread waits for the whole
// round trip.
var response = Client.Execute((IRestRequest)restRequest);
// Only exactly 200 counts as success here. A 201 or 204 also goes to HandleError.
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
// Parsing happens after HandleError returns, so if HandleError does not throw, the content of an
// error response is still handed to the JSON parser.
System.Collections.Generic.List<Renlator.Agency.Data.RoomOrderReport> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.RoomOrderReport> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.RoomOrderReport>> (response.Content);
return responseData;
}


/// <summary>
/// Both strings are turned into text with ToString(), so passing a null state or sourche throws
/// NullReferenceException before any request is sent.
/// </summary>
private RestSharp.RestRequest GetCalnevexReservationsRestRequest(System.DateTime BegDate, System.DateTime EndDate, string state, string sourche)
{
// Each {name} token in this template must match an AddUrlSegment name exactly, including case. A
// token with no matching segment stays in the URL as literal braces.
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetCalnevexReservations?BegDate={BegDate}&EndDate={EndDate}&state={state}&sourche={sourche}",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
// Both ends of the range use the same DateFormat pattern, so the server sees begin and end in one
// consistent layout whatever the current culture's default date format is.
restRequest.AddUrlSegment("BegDate", BegDate.ToString(DateFormat) );
restRequest.AddUrlSegment("EndDate", EndDate.ToString(DateFormat) );
restRequest.AddUrlSegment("state", state.ToString() );
restRequest.AddUrlSegment("sourche", sourche.ToString() );
return restRequest;
}

/// <summary>
/// Sends the date range plus the state and sourche filters as query values, then parses the reply
/// into CalnevexReservation objects from the Calnevex data namespace.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Calnevex.Data.CalnevexReservation> GetCalnevexReservations(System.DateTime BegDate, System.DateTime EndDate, string state, string sourche) 
     {
var restRequest = GetCalnevexReservationsRestRequest(BegDate, EndDate, state, sourche);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Calnevex.Data.CalnevexReservation> responseData = (System.Collections.Generic.List<Renlator.Agency.Calnevex.Data.CalnevexReservation> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Calnevex.Data.CalnevexReservation>> (response.Content);
return responseData;
}


/// <summary>
/// Fills twenty placeholders from twenty arguments. Dates use DateFormat and ints use plain
/// ToString, so for example Curr 2 becomes "Curr=2" in the URL.
/// </summary>
private RestSharp.RestRequest GetSellingTourReportRestRequest(int OperatorId, int HotelId, int tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SubRegionId, int Curr, string code1, string code2, string code3, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int cancels, int GuideId, int ChefGuideId, string types)
{
// Every filter travels in the query string of a GET, so nothing is sent in a body. Renaming a
// parameter here also requires renaming its AddUrlSegment call below.
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetSellingTourReport?OperatorId={OperatorId}&HotelId={HotelId}&tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SubRegionId={SubRegionId}&Curr={Curr}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&cancels={cancels}&GuideId={GuideId}&ChefGuideId={ChefGuideId}&types={types}",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("OperatorId", OperatorId.ToString() );
restRequest.AddUrlSegment("HotelId", HotelId.ToString() );
restRequest.AddUrlSegment("tourId", tourId.ToString() );
restRequest.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("SaleDateBegin", SaleDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("SaleDateEnd", SaleDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("SubRegionId", SubRegionId.ToString() );
restRequest.AddUrlSegment("Curr", Curr.ToString() );
// code1, code2, code3 and types are strings whose ToString() throws on null. Callers must pass an
// empty string rather than null to leave one blank.
restRequest.AddUrlSegment("code1", code1.ToString() );
restRequest.AddUrlSegment("code2", code2.ToString() );
restRequest.AddUrlSegment("code3", code3.ToString() );
restRequest.AddUrlSegment("TourGroupId", TourGroupId.ToString() );
restRequest.AddUrlSegment("regionGroupId", regionGroupId.ToString() );
restRequest.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString() );
restRequest.AddUrlSegment("OtelGroupId", OtelGroupId.ToString() );
restRequest.AddUrlSegment("cancels", cancels.ToString() );
restRequest.AddUrlSegment("GuideId", GuideId.ToString() );
restRequest.AddUrlSegment("ChefGuideId", ChefGuideId.ToString() );
restRequest.AddUrlSegment("types", types.ToString() );
return restRequest;
}

/// <summary>
/// Passes all twenty filters unchanged, in declared order, to the builder and returns the parsed
/// TourGuideSell list. Swapping two arguments of the same type, such as two int ids, compiles
/// without error but sends the wrong filter.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.TourGuideSell> GetSellingTourReport(int OperatorId, int HotelId, int tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SubRegionId, int Curr, string code1, string code2, string code3, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int cancels, int GuideId, int ChefGuideId, string types) 
     {
var restRequest = GetSellingTourReportRestRequest(OperatorId, HotelId, tourId, TourDateBegin, TourDateEnd, SaleDateBegin, SaleDateEnd, SubRegionId, Curr, code1, code2, code3, TourGroupId, regionGroupId, OperatorGroupId, OtelGroupId, cancels, GuideId, ChefGuideId, types);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Data.TourGuideSell> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.TourGuideSell> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourGuideSell>> (response.Content);
return responseData;
}


/// <summary>
/// Mixes dates, ints and bools in the query string. The date pairs beg/end and
/// salesDateBegin/salesDateEnd are formatted the same way.
/// </summary>
private RestSharp.RestRequest GetStatisticsReportRestRequest(System.DateTime beg, System.DateTime end, int TourId, int TourGroupId, int RegionId, int RegionGroupId, int GuideId, int GuideGroupId, bool isOtelGuide, int type, bool ShowTourName, int OperatorId, int OperatorGrupId, bool WithCancel, string types, System.DateTime salesDateBegin, System.DateTime salesDateEnd, int saleregion, int saleregiongrupId)
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetStatisticsReport?beg={beg}&end={end}&TourId={TourId}&TourGroupId={TourGroupId}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&GuideId={GuideId}&GuideGroupId={GuideGroupId}&isOtelGuide={isOtelGuide}&type={type}&ShowTourName={ShowTourName}&OperatorId={OperatorId}&OperatorGrupId={OperatorGrupId}&WithCancel={WithCancel}&types={types}&salesDateBegin={salesDateBegin}&salesDateEnd={salesDateEnd}&saleregion={saleregion}&saleregiongrupId={saleregiongrupId}",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("beg", beg.ToString(DateFormat) );
restRequest.AddUrlSegment("end", end.ToString(DateFormat) );
restRequest.AddUrlSegment("TourId", TourId.ToString() );
restRequest.AddUrlSegment("TourGroupId", TourGroupId.ToString() );
restRequest.AddUrlSegment("RegionId", RegionId.ToString() );
restRequest.AddUrlSegment("RegionGroupId", RegionGroupId.ToString() );
restRequest.AddUrlSegment("GuideId", GuideId.ToString() );
restRequest.AddUrlSegment("GuideGroupId", GuideGroupId.ToString() );
// bool.ToString() yields "True" or "False" with a capital letter, so isOtelGuide true appears as
// "isOtelGuide=True". The same holds for ShowTourName and WithCancel.
restRequest.AddUrlSegment("isOtelGuide", isOtelGuide.ToString() );
restRequest.AddUrlSegment("type", type.ToString() );
restRequest.AddUrlSegment("ShowTourName", ShowTourName.ToString() );
restRequest.AddUrlSegment("OperatorId", OperatorId.ToString() );
restRequest.AddUrlSegment("OperatorGrupId", OperatorGrupId.ToString() );
restRequest.AddUrlSegment("WithCancel", WithCancel.ToString() );
restRequest.AddUrlSegment("types", types.ToString() );
restRequest.AddUrlSegment("salesDateBegin", salesDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("salesDateEnd", salesDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("saleregion", saleregion.ToString() );
restRequest.AddUrlSegment("saleregiongrupId", saleregiongrupId.ToString() );
return restRequest;
}

/// <summary>
/// Returns StatisticsReport rows. The argument order here must match the builder's parameter order,
/// which is also the order of the template's placeholders.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.StatisticsReport> GetStatisticsReport(System.DateTime beg, System.DateTime end, int TourId, int TourGroupId, int RegionId, int RegionGroupId, int GuideId, int GuideGroupId, bool isOtelGuide, int type, bool ShowTourName, int OperatorId, int OperatorGrupId, bool WithCancel, string types, System.DateTime salesDateBegin, System.DateTime salesDateEnd, int saleregion, int saleregiongrupId) 
     {
var restRequest = GetStatisticsReportRestRequest(beg, end, TourId, TourGroupId, RegionId, RegionGroupId, GuideId, GuideGroupId, isOtelGuide, type, ShowTourName, OperatorId, OperatorGrupId, WithCancel, types, salesDateBegin, salesDateEnd, saleregion, saleregiongrupId);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Data.StatisticsReport> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.StatisticsReport> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.StatisticsReport>> (response.Content);
return responseData;
}


/// <summary>
/// Builds a GET with twenty-five query values: thirteen int ids, four date ranges (check-in,
/// check-out, tour and sell dates) and four Calnevex strings.
/// </summary>
private RestSharp.RestRequest GetStoreShopRepRestRequest(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, System.DateTime ciDateBegin, System.DateTime ciDateEnd, System.DateTime coDateBegin, System.DateTime coDateEnd, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SellDateBegin, System.DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass)
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetStoreShopRep?GuideId={GuideId}&TourId={TourId}&TourGroupId={TourGroupId}&TourPacketId={TourPacketId}&TourTypeId={TourTypeId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&SellRegionId={SellRegionId}&SellRegiongroupId={SellRegiongroupId}&ciDateBegin={ciDateBegin}&ciDateEnd={ciDateEnd}&coDateBegin={coDateBegin}&coDateEnd={coDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}&calnevexServer={calnevexServer}&CalnevexData={CalnevexData}&CalnevexUser={CalnevexUser}&CalnevexPass={CalnevexPass}",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("GuideId", GuideId.ToString() );
restRequest.AddUrlSegment("TourId", TourId.ToString() );
restRequest.AddUrlSegment("TourGroupId", TourGroupId.ToString() );
restRequest.AddUrlSegment("TourPacketId", TourPacketId.ToString() );
restRequest.AddUrlSegment("TourTypeId", TourTypeId.ToString() );
restRequest.AddUrlSegment("HotelId", HotelId.ToString() );
restRequest.AddUrlSegment("HotelGroupId", HotelGroupId.ToString() );
restRequest.AddUrlSegment("OperatorId", OperatorId.ToString() );
restRequest.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString() );
restRequest.AddUrlSegment("RegionId", RegionId.ToString() );
restRequest.AddUrlSegment("RegionGroupId", RegionGroupId.ToString() );
restRequest.AddUrlSegment("SellRegionId", SellRegionId.ToString() );
restRequest.AddUrlSegment("SellRegiongroupId", SellRegiongroupId.ToString() );
restRequest.AddUrlSegment("ciDateBegin", ciDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("ciDateEnd", ciDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("coDateBegin", coDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("coDateEnd", coDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(DateFormat) );
// The four Calnevex strings are written into the URL of the GET request like the other filters,
// and each must be non-null because ToString() is called on it.
restRequest.AddUrlSegment("calnevexServer", calnevexServer.ToString() );
restRequest.AddUrlSegment("CalnevexData", CalnevexData.ToString() );
restRequest.AddUrlSegment("CalnevexUser", CalnevexUser.ToString() );
restRequest.AddUrlSegment("CalnevexPass", CalnevexPass.ToString() );
return restRequest;
}

/// <summary>
/// Forwards every argument unchanged to the builder and parses the reply into StoreShopRep objects.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.StoreShopRep> GetStoreShopRep(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, System.DateTime ciDateBegin, System.DateTime ciDateEnd, System.DateTime coDateBegin, System.DateTime coDateEnd, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SellDateBegin, System.DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass) 
     {
var restRequest = GetStoreShopRepRestRequest(GuideId, TourId, TourGroupId, TourPacketId, TourTypeId, HotelId, HotelGroupId, OperatorId, OperatorGroupId, RegionId, RegionGroupId, SellRegionId, SellRegiongroupId, ciDateBegin, ciDateEnd, coDateBegin, coDateEnd, TourDateBegin, TourDateEnd, SellDateBegin, SellDateEnd, calnevexServer, CalnevexData, CalnevexUser, CalnevexPass);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Data.StoreShopRep> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.StoreShopRep> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.StoreShopRep>> (response.Content);
return responseData;
}


/// <summary>
/// A POST that carries scalar filters in the query string and the param byte list as the JSON body.
/// InvoiceCount and control are bytes, so their text is a plain number from 0 to 255.
/// </summary>
private RestSharp.RestRequest GetSupplierInvListRestRequest(string SupplierId, int ServiceId, string TourId, string SubRegionId, System.DateTime tdBegin, System.DateTime tdEnd, byte InvoiceCount, System.DateTime Invbegin, System.DateTime InvEnd, byte control, string HotelId, string operatorId, System.Collections.Generic.List<byte> param, string types)
{
// Although the method is POST, the placeholders are still replaced in the resource path, so query
// and body coexist in one request.
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetSupplierInvList?SupplierId={SupplierId}&ServiceId={ServiceId}&TourId={TourId}&SubRegionId={SubRegionId}&tdBegin={tdBegin}&tdEnd={tdEnd}&InvoiceCount={InvoiceCount}&Invbegin={Invbegin}&InvEnd={InvEnd}&control={control}&HotelId={HotelId}&operatorId={operatorId}&types={types}",  RestSharp.Method.POST, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("SupplierId", SupplierId.ToString() );
restRequest.AddUrlSegment("ServiceId", ServiceId.ToString() );
restRequest.AddUrlSegment("TourId", TourId.ToString() );
restRequest.AddUrlSegment("SubRegionId", SubRegionId.ToString() );
restRequest.AddUrlSegment("tdBegin", tdBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("tdEnd", tdEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("InvoiceCount", InvoiceCount.ToString() );
restRequest.AddUrlSegment("Invbegin", Invbegin.ToString(DateFormat) );
restRequest.AddUrlSegment("InvEnd", InvEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("control", control.ToString() );
restRequest.AddUrlSegment("HotelId", HotelId.ToString() );
restRequest.AddUrlSegment("operatorId", operatorId.ToString() );
// The position of AddBody among the segment calls does not matter. Segments replace tokens in the
// resource when the URL is built, and the body is attached separately.
restRequest.AddBody(param );
restRequest.AddUrlSegment("types", types.ToString() );
return restRequest;
}

/// <summary>
/// SupplierId, TourId, SubRegionId, HotelId, operatorId and types are strings here, unlike the int
/// ids of other reports, and none of them may be null.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.SupplierInvReport> GetSupplierInvList(string SupplierId, int ServiceId, string TourId, string SubRegionId, System.DateTime tdBegin, System.DateTime tdEnd, byte InvoiceCount, System.DateTime Invbegin, System.DateTime InvEnd, byte control, string HotelId, string operatorId, System.Collections.Generic.List<byte> param, string types) 
     {
var restRequest = GetSupplierInvListRestRequest(SupplierId, ServiceId, TourId, SubRegionId, tdBegin, tdEnd, InvoiceCount, Invbegin, InvEnd, control, HotelId, operatorId, param, types);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Data.SupplierInvReport> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.SupplierInvReport> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.SupplierInvReport>> (response.Content);
return responseData;
}


/// <summary>
/// The single int VehicleId fills the only placeholder. For example, 15 becomes
/// "Report/GetSupplierVoucherList?VehicleId=15".
/// </summary>
private RestSharp.RestRequest GetSupplierVoucherListRestRequest(int VehicleId)
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetSupplierVoucherList?VehicleId={VehicleId}",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("VehicleId", VehicleId.ToString() );
return restRequest;
}

/// <summary>
/// Returns the voucher rows for one vehicle as SupplierVoucherReport objects.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.SupplierVoucherReport> GetSupplierVoucherList(int VehicleId) 
     {
var restRequest = GetSupplierVoucherListRestRequest(VehicleId);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Data.SupplierVoucherReport> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.SupplierVoucherReport> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.SupplierVoucherReport>> (response.Content);
return responseData;
}


/// <summary>
/// A GET with no parameters and no body. The serializer setup is kept only to match the other
/// builders' pattern.
/// </summary>
private RestSharp.RestRequest GetTestRestRequest()
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetTest",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
return restRequest;
}

/// <summary>
/// Returns the response body parsed as a JSON string.
/// </summary>
public string GetTest() 
     {
var restRequest = GetTestRestRequest();
var response = Client.Execute((IRestRequest)restRequest);
// No status check precedes this line. The body is expected to be a JSON string literal: "\"ok\""
// yields ok, and a body of null yields null.
string responseData = (string )JsonConvert.DeserializeObject<string> (response.Content);
return responseData;
}


/// <summary>
/// Sends one guide id as the lnGuideId query value.
/// </summary>
private RestSharp.RestRequest GetTicketAddOperatorRestRequest(int lnGuideId)
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetTicketAddOperator?lnGuideId={lnGuideId}",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("lnGuideId", lnGuideId.ToString() );
return restRequest;
}

/// <summary>
/// Returns the response body read as an integer.
/// </summary>
public int GetTicketAddOperator(int lnGuideId) 
     {
var restRequest = GetTicketAddOperatorRestRequest(lnGuideId);
var response = Client.Execute((IRestRequest)restRequest);
// Convert.ToInt32 parses the raw body as text, so a body of "42" gives 42 and a null content gives
// 0. A non-numeric body throws FormatException, and a value beyond the int range throws
// OverflowException.
int responseData = Convert.ToInt32(response.Content);
return responseData;
}


/// <summary>
/// SeriBegin and SeriEnd are text series bounds, while TicketNoBegin and TicketNoEnd are int
/// ticket-number bounds. All of them go into the query string.
/// </summary>
private RestSharp.RestRequest GetTicketAddReportRestRequest(int GuideId, int GroupGuideId, string SeriBegin, string SeriEnd, int TicketNoBegin, int TicketNoEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SaleType, bool Free, bool Cancel)
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetTicketAddReport?GuideId={GuideId}&GroupGuideId={GroupGuideId}&SeriBegin={SeriBegin}&SeriEnd={SeriEnd}&TicketNoBegin={TicketNoBegin}&TicketNoEnd={TicketNoEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SaleType={SaleType}&Free={Free}&Cancel={Cancel}",  RestSharp.Method.GET, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("GuideId", GuideId.ToString() );
restRequest.AddUrlSegment("GroupGuideId", GroupGuideId.ToString() );
// Both series strings must be non-null, because ToString() is called on them before any request is
// sent.
restRequest.AddUrlSegment("SeriBegin", SeriBegin.ToString() );
restRequest.AddUrlSegment("SeriEnd", SeriEnd.ToString() );
restRequest.AddUrlSegment("TicketNoBegin", TicketNoBegin.ToString() );
restRequest.AddUrlSegment("TicketNoEnd", TicketNoEnd.ToString() );
restRequest.AddUrlSegment("SaleDateBegin", SaleDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("SaleDateEnd", SaleDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("SaleType", SaleType.ToString() );
// Free and Cancel are written as "True" or "False", following bool.ToString().
restRequest.AddUrlSegment("Free", Free.ToString() );
restRequest.AddUrlSegment("Cancel", Cancel.ToString() );
return restRequest;
}

/// <summary>
/// Returns the TicketAddControlReport rows that match the guide, ticket range and sale-date
/// filters.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.TicketAddControlReport> GetTicketAddReport(int GuideId, int GroupGuideId, string SeriBegin, string SeriEnd, int TicketNoBegin, int TicketNoEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SaleType, bool Free, bool Cancel) 
     {
var restRequest = GetTicketAddReportRestRequest(GuideId, GroupGuideId, SeriBegin, SeriEnd, TicketNoBegin, TicketNoEnd, SaleDateBegin, SaleDateEnd, SaleType, Free, Cancel);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Data.TicketAddControlReport> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.TicketAddControlReport> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TicketAddControlReport>> (response.Content);
return responseData;
}


/// <summary>
/// Sends the list of record ids as a POST body instead of in the query string, so the list length
/// is not limited by URL size.
/// </summary>
private RestSharp.RestRequest GetTourCombineListRestRequest(System.Collections.Generic.List<int> RecId)
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetTourCombineList",  RestSharp.Method.POST, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
// A list such as 3, 7 is serialized as a JSON array in the body.
restRequest.AddBody(RecId );
return restRequest;
}

/// <summary>
/// Returns the TourCombine entries for the ids posted in RecId.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.TourCombine> GetTourCombineList(System.Collections.Generic.List<int> RecId) 
     {
var restRequest = GetTourCombineListRestRequest(RecId);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
System.Collections.Generic.List<Renlator.Agency.Data.TourCombine> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.TourCombine> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourCombine>> (response.Content);
return responseData;
}


/// <summary>
/// Combines the two transport styles: seventeen scalar filters go into the query string, and the
/// codes list becomes the JSON body of the POST.
/// </summary>
private RestSharp.RestRequest GetTourCustomerReportRestRequest(int OperatorId, int HotelId, int tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SubRegionId, int SellGuideId, int TourGuideId, int VehicleId, System.Collections.Generic.List<string> codes, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int cancels, string types)
{
RestSharp.RestRequest restRequest = new RestSharp.RestRequest("Report/GetTourCustomerReport?OperatorId={OperatorId}&HotelId={HotelId}&tourId={tourId}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SaleDateBegin={SaleDateBegin}&SaleDateEnd={SaleDateEnd}&SubRegionId={SubRegionId}&SellGuideId={SellGuideId}&TourGuideId={TourGuideId}&VehicleId={VehicleId}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&OperatorGroupId={OperatorGroupId}&OtelGroupId={OtelGroupId}&cancels={cancels}&types={types}",  RestSharp.Method.POST, DataFormat.Xml); 
restRequest.RequestFormat = DataFormat.Json;
restRequest.JsonSerializer = new JsonSerializer();
restRequest.AddUrlSegment("OperatorId", OperatorId.ToString() );
restRequest.AddUrlSegment("HotelId", HotelId.ToString() );
restRequest.AddUrlSegment("tourId", tourId.ToString() );
restRequest.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("SaleDateBegin", SaleDateBegin.ToString(DateFormat) );
restRequest.AddUrlSegment("SaleDateEnd", SaleDateEnd.ToString(DateFormat) );
restRequest.AddUrlSegment("SubRegionId", SubRegionId.ToString() );
restRequest.AddUrlSegment("SellGuideId", SellGuideId.ToString() );
restRequest.AddUrlSegment("TourGuideId", TourGuideId.ToString() );
restRequest.AddUrlSegment("VehicleId", VehicleId.ToString() );
// codes is the only list parameter and the only value sent in the body. Adding a second body value
// would need a wrapper object, because the request carries one body.
restRequest.AddBody(codes );
restRequest.AddUrlSegment("TourGroupId", TourGroupId.ToString() );
restRequest.AddUrlSegment("regionGroupId", regionGroupId.ToString() );
restRequest.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString() );
restRequest.AddUrlSegment("OtelGroupId", OtelGroupId.ToString() );
restRequest.AddUrlSegment("cancels", cancels.ToString() );
restRequest.AddUrlSegment("types", types.ToString() );
return restRequest;
}

/// <summary>
/// Returns TourCustomer rows. The same ordering rule applies: arguments are forwarded positionally
/// to the builder.
/// </summary>
public System.Collections.Generic.List<Renlator.Agency.Data.TourCustomer> GetTourCustomerReport(int OperatorId, int HotelId, int tourId, System.DateTime TourDateBegin, System.DateTime TourDateEnd, System.DateTime SaleDateBegin, System.DateTime SaleDateEnd, int SubRegionId, int SellGuideId, int TourGuideId, int VehicleId, System.Collections.Generic.List<string> codes, int TourGroupId, int regionGroupId, int OperatorGroupId, int OtelGroupId, int cancels, string types) 
     {
var restRequest = GetTourCustomerReportRestRequest(OperatorId, HotelId, tourId, TourDateBegin, TourDateEnd, SaleDateBegin, SaleDateEnd, SubRegionId, SellGuideId, TourGuideId, VehicleId, codes, TourGroupId, regionGroupId, OperatorGroupId, OtelGroupId, cancels, types);
var response = Client.Execute((IRestRequest)restRequest);
if (response.StatusCode != HttpStatusCode.OK)
{
HandleError(response);
}
// As in the other list methods, a JSON null body yields null instead of an empty list.
System.Collections.Generic.List<Renlator.Agency.Data.TourCustomer> responseData = (System.Collections.Generic.List<Renlator.Agency.Data.TourCustomer> )JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.TourCustomer>> (response.Content);
return responseData;
}

}
}
