/*
 * Wraps remote web API endpoints under the "Contract/" and "Service1/" paths as blocking C#
 * methods that return typed records. Each endpoint is a pair of methods. A private builder creates
 * a RestRequest whose path holds {name} placeholders and fills them with AddUrlSegment. A public
 * method runs that request through the shared Client, hands any status other than 200 to
 * HandleError, and turns the response body into objects with Json.NET. Dates enter the URL through
 * the shared DateFormat, and all calls are GET except GetReclamation, which is a POST that also
 * carries a body.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using System;
using System.Collections.Generic;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        
                /// <summary>
                /// Fetches the markets for one packet. It builds the request for packetId, runs it
                /// on Client, and turns the JSON array in the body into PacketMarket records.
                /// </summary>
                public List<PacketMarket> GetPacketMarkets(int packetId)
                {
                    var request = GetPacketMarketsRestRequest(packetId);
                    // Execute blocks until the server answers or the transport fails. A failure
                    // with no HTTP reply also leaves a status other than OK, so it reaches the
                    // check below as well.
                    var response = Client.Execute(request);
                    // Only 200 counts as success, so any other code, such as 201, 204 or 500, goes
                    // to HandleError. The next line runs only if HandleError returns instead of
                    // throwing.
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    // Json.NET parses the raw body text held in Content. The result goes back to
                    // the caller as is, with no further checks on its contents.
                    var data = JsonConvert.DeserializeObject<List<PacketMarket>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Prepares the GET for the packet release endpoint but does not send it;
                /// GetPacketRelase executes it.
                /// </summary>
                private RestRequest GetPacketRelaseRequest(int packetId)
                {
                    // The {packetId} placeholder sits inside the query string. AddUrlSegment below
                    // replaces it by name, so the name passed there must match the text inside the
                    // braces exactly.
                    var request = new RestRequest("Contract/GetPacketRelase?packetId={packetId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    // Sets the serializer RestSharp uses for request bodies. No body is added to
                    // this GET, so it has no effect on the URL that is sent.
                    request.JsonSerializer = new JsonSerializer();
                    // The id is written as plain decimal text. For example, 42 gives the resource
                    // "Contract/GetPacketRelase?packetId=42".
                    request.AddUrlSegment("packetId", packetId.ToString());
                    return request;
                }
                /// <summary>
                /// Sends the release request for one packet and returns the JSON array from the
                /// body as PacketRelease records.
                /// </summary>
                public List<PacketRelease> GetPacketRelase(int packetId)
                {
                    var request = GetPacketRelaseRequest(packetId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<PacketRelease>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Same shape as the release builder, pointed at the operator difference endpoint
                /// under "Contract/".
                /// </summary>
                private RestRequest GetPacketOperatorDifRestRequest(int packetId)
                {
                    var request = new RestRequest("Contract/GetPacketOperatorDif?packetId={packetId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("packetId", packetId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns the operator difference rows for packetId as PackettOperatorDif records.
                /// A non-200 status goes to HandleError before any parsing is attempted.
                /// </summary>
                public List<PackettOperatorDif> GetPacketOperatorDif(int packetId)
                {
                    var request = GetPacketOperatorDifRestRequest(packetId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<PackettOperatorDif>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the operator group request; the packet id is the only value placed into
                /// the URL.
                /// </summary>
                private RestRequest GetPacketOperatorGroupsRestRequest(int packetId)
                {
                    var request = new RestRequest("Contract/GetPacketOperatorGroups?packetId={packetId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("packetId", packetId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns the PacketOperatorGroup rows linked to one packet, following the same
                /// execute, check and parse steps as the other packet calls.
                /// </summary>
                public List<PacketOperatorGroup> GetPacketOperatorGroups(int packetId)
                {
                    var request = GetPacketOperatorGroupsRestRequest(packetId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<PacketOperatorGroup>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the GET for the operators of one packet, with packetId filled into its
                /// single placeholder.
                /// </summary>
                private RestRequest GetPacketOperatorsRestRequest(int packetId)
                {
                    var request = new RestRequest("Contract/GetPacketOperators?packetId={packetId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("packetId", packetId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns the PacketOperator rows for packetId, parsed from a JSON array in the
                /// response body.
                /// </summary>
                public List<PacketOperator> GetPacketOperators(int packetId)
                {
                    var request = GetPacketOperatorsRestRequest(packetId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<PacketOperator>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// The placeholder and segment name here are "packetID" with a capital D, unlike
                /// the other packet endpoints. The template and the AddUrlSegment call use the same
                /// spelling, and changing one without the other would leave the placeholder
                /// unreplaced in the URL.
                /// </summary>
                private RestRequest GetPacketSpoRoomTypeRestRequest(int packetID)
                {
                    var request = new RestRequest("Contract/GetPacketSpoRoomType?packetID={packetID}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("packetID", packetID.ToString());
                    return request;
                }
                /// <summary>
                /// Returns the SPO room type rows for one packet. The argument reaches the server
                /// as the query value of packetID.
                /// </summary>
                public List<PacketSpoRoomType> GetPacketSpoRoomType(int packetID)
                {
                    var request = GetPacketSpoRoomTypeRestRequest(packetID);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<PacketSpoRoomType>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds a GET with no placeholders, so the resource string is sent exactly as
                /// written.
                /// </summary>
                private RestRequest getParameterRestRequest()
                {
                    var request = new RestRequest("Service1/getParameter", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    return request;
                }
                /// <summary>
                /// Fetches one Parameter object rather than a list. RestSharp also has a Parameter
                /// type and both namespaces are imported, so the full name selects the data type.
                /// </summary>
                public Renlator.Agency.Data.Parameter getParameter()
                {
                    var request = getParameterRestRequest();
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    // The body is parsed as a single JSON object. If it held an array, Json.NET
                    // would throw while mapping it onto Parameter.
                    var data = JsonConvert.DeserializeObject<Renlator.Agency.Data.Parameter>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the parity request for one date, placing the date into the oDate query
                /// value.
                /// </summary>
                private RestRequest GetParityForTSRestRequest(DateTime oDate)
                {
                    var request = new RestRequest("Service1/GetParityForTS?oDate={oDate}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    // The date becomes text through the shared DateFormat string. Its layout, and
                    // whether time of day is included, depend on that format rather than on this
                    // method.
                    request.AddUrlSegment("oDate", oDate.ToString(DateFormat));
                    return request;
                }
                /// <summary>
                /// Returns the TSParity rows for the given date.
                /// </summary>
                public List<TSParity> GetParityForTS(DateTime oDate)
                {
                    var request = GetParityForTSRestRequest(oDate);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<TSParity>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the largest request here, with 36 values each placed into its own
                /// placeholder. They are ten DateTimes, eleven strings, nine ints, five bools and
                /// one byte.
                /// </summary>
                private RestRequest GetPayRecCalcListRestRequest(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, int hotelRecID, int HotelGroupId, int operatorGroupId, int OperatorId, int RecId, string Voucher, int CurrencyId, int PayRec, DateTime DocDateBegin, DateTime DocDateEnd, string DocNo, bool DoEbFilter, DateTime EBPayDateBegin, DateTime EBPayDateEnd, string EBHotelBegin, string EBHotelEnd, string MainRegionId, int lEB, DateTime recordDateBegin, DateTime recorDateEnd, byte Accint, string InvoiceNo, string Ballon, string HtConfirme, string OpConfirme, string reztype, bool OnlyThisInvoice, string MatchNo, bool proforma, int selectType, bool unInvoiced, bool directHotel)
                {
                    // Every filter is always sent because none of the parameters is optional. A
                    // caller who wants no filter on a value must still pass something for it.
                    // Placeholders are replaced by name, so the order of the AddUrlSegment calls
                    // below need not follow the order in this template.
                    var request = new RestRequest("Service1/GetPayRecCalcList?checkinDateBegin={checkinDateBegin}&checkinDateEnd={checkinDateEnd}&checkOutDateBegin={checkOutDateBegin}&checkOutDateEnd={checkOutDateEnd}&hotelRecID={hotelRecID}&HotelGroupId={HotelGroupId}&operatorGroupId={operatorGroupId}&OperatorId={OperatorId}&RecId={RecId}&Voucher={Voucher}&CurrencyId={CurrencyId}&PayRec={PayRec}&DocDateBegin={DocDateBegin}&DocDateEnd={DocDateEnd}&DocNo={DocNo}&DoEbFilter={DoEbFilter}&EBPayDateBegin={EBPayDateBegin}&EBPayDateEnd={EBPayDateEnd}&EBHotelBegin={EBHotelBegin}&EBHotelEnd={EBHotelEnd}&MainRegionId={MainRegionId}&lEB={lEB}&recordDateBegin={recordDateBegin}&recorDateEnd={recorDateEnd}&Accint={Accint}&InvoiceNo={InvoiceNo}&Ballon={Ballon}&HtConfirme={HtConfirme}&OpConfirme={OpConfirme}&reztype={reztype}&OnlyThisInvoice={OnlyThisInvoice}&MatchNo={MatchNo}&proforma={proforma}&selectType={selectType}&unInvoiced={unInvoiced}&directHotel={directHotel}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    // The check-in and check-out bounds go through the shared DateFormat. The
                    // document, EB payment and record date ranges further down use the same
                    // format.
                    request.AddUrlSegment("checkinDateBegin", checkinDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("checkinDateEnd", checkinDateEnd.ToString(DateFormat));
                    request.AddUrlSegment("checkOutDateBegin", checkOutDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("checkOutDateEnd", checkOutDateEnd.ToString(DateFormat));
                    request.AddUrlSegment("hotelRecID", hotelRecID.ToString());
                    request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
                    request.AddUrlSegment("operatorGroupId", operatorGroupId.ToString());
                    request.AddUrlSegment("OperatorId", OperatorId.ToString());
                    request.AddUrlSegment("RecId", RecId.ToString());
                    // Calling ToString on a string returns the same text but throws
                    // NullReferenceException when the argument is null, so every string parameter
                    // here must be non-null. An empty string is accepted and leaves the query
                    // value empty, as in "Voucher=&CurrencyId=5".
                    request.AddUrlSegment("Voucher", Voucher.ToString());
                    request.AddUrlSegment("CurrencyId", CurrencyId.ToString());
                    request.AddUrlSegment("PayRec", PayRec.ToString());
                    request.AddUrlSegment("DocDateBegin", DocDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("DocDateEnd", DocDateEnd.ToString(DateFormat));
                    request.AddUrlSegment("DocNo", DocNo.ToString());
                    // bool.ToString yields "True" or "False" with a capital first letter, so
                    // DoEbFilter = true appears in the URL as "DoEbFilter=True".
                    request.AddUrlSegment("DoEbFilter", DoEbFilter.ToString());
                    request.AddUrlSegment("EBPayDateBegin", EBPayDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("EBPayDateEnd", EBPayDateEnd.ToString(DateFormat));
                    request.AddUrlSegment("EBHotelBegin", EBHotelBegin.ToString());
                    request.AddUrlSegment("EBHotelEnd", EBHotelEnd.ToString());
                    request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
                    request.AddUrlSegment("lEB", lEB.ToString());
                    request.AddUrlSegment("recordDateBegin", recordDateBegin.ToString(DateFormat));
                    request.AddUrlSegment("recorDateEnd", recorDateEnd.ToString(DateFormat));
                    // Accint is a byte, so only 0 to 255 can be sent. For example, 7 becomes
                    // "Accint=7".
                    request.AddUrlSegment("Accint", Accint.ToString());
                    request.AddUrlSegment("InvoiceNo", InvoiceNo.ToString());
                    request.AddUrlSegment("Ballon", Ballon.ToString());
                    request.AddUrlSegment("HtConfirme", HtConfirme.ToString());
                    request.AddUrlSegment("OpConfirme", OpConfirme.ToString());
                    request.AddUrlSegment("reztype", reztype.ToString());
                    request.AddUrlSegment("OnlyThisInvoice", OnlyThisInvoice.ToString());
                    request.AddUrlSegment("MatchNo", MatchNo.ToString());
                    request.AddUrlSegment("proforma", proforma.ToString());
                    request.AddUrlSegment("selectType", selectType.ToString());
                    request.AddUrlSegment("unInvoiced", unInvoiced.ToString());
                    request.AddUrlSegment("directHotel", directHotel.ToString());
                    return request;
                }
                /// <summary>
                /// Passes its 36 arguments to the builder in the same positional order and returns
                /// the PayRecControl rows. Many neighbouring parameters share a type, such as the
                /// runs of DateTime and string values. Swapping two of them still compiles and
                /// sends the values under the wrong names.
                /// </summary>
                public List<PayRecControl> GetPayRecCalcList(DateTime checkinDateBegin, DateTime checkinDateEnd, DateTime checkOutDateBegin, DateTime checkOutDateEnd, int hotelRecID, int HotelGroupId, int operatorGroupId, int OperatorId, int RecId, string Voucher, int CurrencyId, int PayRec, DateTime DocDateBegin, DateTime DocDateEnd, string DocNo, bool DoEbFilter, DateTime EBPayDateBegin, DateTime EBPayDateEnd, string EBHotelBegin, string EBHotelEnd, string MainRegionId, int lEB, DateTime recordDateBegin, DateTime recorDateEnd, byte Accint, string InvoiceNo, string Ballon, string HtConfirme, string OpConfirme, string reztype, bool OnlyThisInvoice, string MatchNo, bool proforma, int selectType, bool unInvoiced, bool directHotel)
                {
                    var request = GetPayRecCalcListRestRequest(checkinDateBegin, checkinDateEnd, checkOutDateBegin, checkOutDateEnd, hotelRecID, HotelGroupId, operatorGroupId, OperatorId, RecId, Voucher, CurrencyId, PayRec, DocDateBegin, DocDateEnd, DocNo, DoEbFilter, EBPayDateBegin, EBPayDateEnd, EBHotelBegin, EBHotelEnd, MainRegionId, lEB, recordDateBegin, recorDateEnd, Accint, InvoiceNo, Ballon, HtConfirme, OpConfirme, reztype, OnlyThisInvoice, MatchNo, proforma, selectType, unInvoiced, directHotel);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<PayRecControl>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds a GET with two placeholders, TourDateId and GuideId, both filled from
                /// ints.
                /// </summary>
                private RestRequest GetPermitControlRestRequest(int TourDateId, int GuideId)
                {
                    var request = new RestRequest("Service1/GetPermitControl?TourDateId={TourDateId}&GuideId={GuideId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("TourDateId", TourDateId.ToString());
                    request.AddUrlSegment("GuideId", GuideId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns a single TourSalePermit for the tour date and guide pair rather than a
                /// list.
                /// </summary>
                public TourSalePermit GetPermitControl(int TourDateId, int GuideId)
                {
                    var request = GetPermitControlRestRequest(TourDateId, GuideId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<TourSalePermit>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the request for one pivot report, selected by RecId.
                /// </summary>
                private RestRequest GetPivotReportRestRequest(int RecId)
                {
                    var request = new RestRequest("Service1/GetPivotReport?RecId={RecId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("RecId", RecId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns one PivotReport parsed from a JSON object in the body.
                /// </summary>
                public PivotReport GetPivotReport(int RecId)
                {
                    var request = GetPivotReportRestRequest(RecId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<PivotReport>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds a parameterless GET for the list of pivot report names.
                /// </summary>
                private RestRequest GetPivotReportListRestRequest()
                {
                    var request = new RestRequest("Service1/GetPivotReportList", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    return request;
                }
                /// <summary>
                /// Returns the PivotReportName rows. These are a different type from the full
                /// PivotReport that GetPivotReport returns.
                /// </summary>
                public List<PivotReportName> GetPivotReportList()
                {
                    var request = GetPivotReportListRestRequest();
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<PivotReportName>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the daily price request, with reservationId as its only query value.
                /// </summary>
                private RestRequest GetPriceDailyRestRequest(int reservationId)
                {
                    var request = new RestRequest("Service1/GetPriceDaily?reservationId={reservationId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("reservationId", reservationId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns the ResDailyDetail rows for one reservation, parsed from a JSON array.
                /// </summary>
                public List<ResDailyDetail> GetPriceDaily(int reservationId)
                {
                    var request = GetPriceDailyRestRequest(reservationId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<ResDailyDetail>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the GET for a single product, selected by recId.
                /// </summary>
                private RestRequest GetProductRestRequest(int recId)
                {
                    var request = new RestRequest("Service1/GetProduct?recId={recId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("recId", recId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns one Product object, parsed from a JSON object in the body.
                /// </summary>
                public Product GetProduct(int recId)
                {
                    var request = GetProductRestRequest(recId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<Product>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the GET for a single ProductCross record, selected by recId.
                /// </summary>
                private RestRequest GetProductCrossRestRequest(int recId)
                {
                    var request = new RestRequest("Service1/GetProductCross?recId={recId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("recId", recId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns one ProductCross object. The list version below filters by shop instead
                /// of by record id.
                /// </summary>
                public ProductCross GetProductCross(int recId)
                {
                    var request = GetProductCrossRestRequest(recId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<ProductCross>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds the list request, with ShopId filled into its only placeholder.
                /// </summary>
                private RestRequest GetProductCrosslistRestRequest(int ShopId)
                {
                    var request = new RestRequest("Service1/GetProductCrosslist?ShopId={ShopId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("ShopId", ShopId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns every ProductCross row the server sends for the given shop id.
                /// </summary>
                public List<ProductCross> GetProductCrosslist(int ShopId)
                {
                    var request = GetProductCrosslistRestRequest(ShopId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<ProductCross>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds a parameterless GET for the product list.
                /// </summary>
                private RestRequest GetProductlistRestRequest()
                {
                    var request = new RestRequest("Service1/GetProductlist", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    return request;
                }
                /// <summary>
                /// Returns the full list of Product records from the plain list endpoint.
                /// </summary>
                public List<Product> GetProductlist()
                {
                    var request = GetProductlistRestRequest();
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<Product>>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Same builder shape as the product list, but it targets the GetProductlistTS
                /// path.
                /// </summary>
                private RestRequest GetProductlistTSRestRequest()
                {
                    var request = new RestRequest("Service1/GetProductlistTS", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    return request;
                }
                /// <summary>
                /// Returns Product records from the TS list endpoint, using the same element type
                /// as GetProductlist.
                /// </summary>
                public List<Product> GetProductlistTS()
                {
                    var request = GetProductlistTSRestRequest();
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<List<Product>>(response.Content);
                    return data;
                }

        /// <summary>
        /// Builds the only POST here. Fourteen filters go into the query string, and the param list
        /// goes into the request body instead of the URL.
        /// </summary>
        private RestRequest GetReclamationRestRequest(int ResDetailId, DateTime cibeg, DateTime ciend, DateTime cobeg, DateTime coend, string OperatorId, string OtelId, string RegionId, string SubRegionId, string MainRegionId, List<byte> param, string Voucher, DateTime InvBegin, DateTime InvEnd, string InvoiceNo)
        {
            // The query string holds no placeholder for param. Because the list travels in the
            // body, its length does not change the URL.
            var request = new RestRequest("Service1/GetReclamation?ResDetailId={ResDetailId}&cibeg={cibeg}&ciend={ciend}&cobeg={cobeg}&coend={coend}&OperatorId={OperatorId}&OtelId={OtelId}&RegionId={RegionId}&SubRegionId={SubRegionId}&MainRegionId={MainRegionId}&Voucher={Voucher}&InvBegin={InvBegin}&InvEnd={InvEnd}&InvoiceNo={InvoiceNo}", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ResDetailId", ResDetailId.ToString());
            // The check-in, check-out and invoice date bounds all go through the shared
            // DateFormat.
            request.AddUrlSegment("cibeg", cibeg.ToString(DateFormat));
            request.AddUrlSegment("ciend", ciend.ToString(DateFormat));
            request.AddUrlSegment("cobeg", cobeg.ToString(DateFormat));
            request.AddUrlSegment("coend", coend.ToString(DateFormat));
            // These ids arrive as strings rather than ints and are placed into the URL as given.
            // Each must be non-null because ToString is called on it.
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OtelId", OtelId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("MainRegionId", MainRegionId.ToString());
            request.AddUrlSegment("Voucher", Voucher.ToString());
            request.AddUrlSegment("InvBegin", InvBegin.ToString(DateFormat));
            request.AddUrlSegment("InvEnd", InvEnd.ToString(DateFormat));
            request.AddUrlSegment("InvoiceNo", InvoiceNo.ToString());
            // AddBody uses the JsonSerializer and JSON format set above to write param into the
            // body. Placeholder replacement works by name, so adding the body last does not affect
            // the URL.
            request.AddBody(param);
            return request;
        }
        /// <summary>
        /// Returns Reclamation rows. param sits between MainRegionId and Voucher in the signature
        /// even though it is not part of the URL, so callers must keep that position.
        /// </summary>
        public List<Reclamation> GetReclamation(int ResDetailId, DateTime cibeg, DateTime ciend, DateTime cobeg, DateTime coend, string OperatorId, string OtelId, string RegionId, string SubRegionId, string MainRegionId, List<byte> param, string Voucher, DateTime InvBegin, DateTime InvEnd, string InvoiceNo)
        {
            var request = GetReclamationRestRequest(ResDetailId, cibeg, ciend, cobeg, coend, OperatorId, OtelId, RegionId, SubRegionId, MainRegionId, param, Voucher, InvBegin, InvEnd, InvoiceNo);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);
            var data = JsonConvert.DeserializeObject<List<Reclamation>>(response.Content);
            return data;
        }

        /// <summary>
        /// Builds the GET for one region, selected by recId.
        /// </summary>
        private RestRequest GetRegionRestRequest(int recId)
                {
                    var request = new RestRequest("Service1/GetRegion?recId={recId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("recId", recId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns a single Region object parsed from the response body.
                /// </summary>
                public Region GetRegion(int recId)
                {
                    var request = GetRegionRestRequest(recId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<Region>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds a GET keyed by the operator's own region code plus the operator record
                /// id. The code is a string, so it must be non-null before ToString is called on
                /// it.
                /// </summary>
                private RestRequest GetRegionIdFromCrossRegionRestRequest(string operatorRegionCode, int operatorRecId)
                {
                    var request = new RestRequest("Service1/GetRegionIdFromCrossRegion?operatorRegionCode={operatorRegionCode}&operatorRecId={operatorRecId}", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    request.AddUrlSegment("operatorRegionCode", operatorRegionCode.ToString());
                    request.AddUrlSegment("operatorRecId", operatorRecId.ToString());
                    return request;
                }
                /// <summary>
                /// Returns one CrossRegion record for the given operator code and operator id. Any
                /// status other than 200 goes through HandleError first.
                /// </summary>
                public CrossRegion GetRegionIdFromCrossRegion(string operatorRegionCode, int operatorRecId)
                {
                    var request = GetRegionIdFromCrossRegionRestRequest(operatorRegionCode, operatorRecId);
                    var response = Client.Execute(request);
                    if (response.StatusCode != HttpStatusCode.OK)
                        HandleError(response);
                    var data = JsonConvert.DeserializeObject<CrossRegion>(response.Content);
                    return data;
                }
        
                /// <summary>
                /// Builds a parameterless GET for the region list. It only prepares the request;
                /// running it and parsing the reply are left to the caller.
                /// </summary>
                private RestRequest GetRegionlistRestRequest()
                {
                    var request = new RestRequest("Service1/GetRegionlist", Method.GET);
                    request.RequestFormat = DataFormat.Json;
                    request.JsonSerializer = new JsonSerializer();
                    return request;
                }
    }
}
