/*
 * Exposes a set of hotel, guide and invoice-control service operations as synchronous calls on the
 * partial RestClient class. Each operation pairs a request builder with a public method. The
 * builder creates a RestRequest for a fixed resource path and attaches the arguments either as URL
 * placeholders or as a JSON body. The public method sends that request through Client and routes
 * any status other than 200 OK to HandleError. It then converts the response text into the
 * declared return type with Newtonsoft.Json. None of these methods keeps state of its own, so they
 * can be called in any order.
 */
using System.Collections.Generic;
using RestSharp;
using Renlator.Agency.Data;
using Renlator.Agency;
using Renlator.Agency.Calnevex.Data;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
    #region GetHotelCategory
    /// <summary>
    /// Fetches one hotel category by recId. GetHotelCategoryRestRequest builds the request and
    /// Client sends it. The body is read as a single HotelCategory object, not a list, so a JSON
    /// null body gives a null result that callers must check.
    /// </summary>
    public Renlator.Agency.Data.HotelCategory GetHotelCategory (int recId)
    {
        RestRequest restRequest = GetHotelCategoryRestRequest(recId);
  
        IRestResponse response = Client.Execute(restRequest);
        // Only an exact 200 OK counts as success. Every other code, including other 2xx codes such
        // as 204 No Content, is passed to HandleError before the body is read.
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        // The content string is parsed by Newtonsoft.Json, not by RestSharp's own deserializers,
        // so Newtonsoft's rules decide how the JSON properties map onto HotelCategory.
        Renlator.Agency.Data.HotelCategory result = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.HotelCategory>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelCategoryList
    /// <summary>
    /// Builds the parameterless GET for all hotel categories. With no arguments there is nothing to
    /// bind, so the request carries only the resource path.
    /// </summary>
    private RestRequest GetHotelCategoryListRestRequest ()
    {
        RestRequest restRequest = new RestRequest("Service1/GetHotelCategoryList", Method.GET, DataFormat.Xml);
        // Setting RequestFormat here replaces the Xml format passed to the constructor, so any
        // body added to this request is written as JSON. This request adds no body, so nothing is
        // serialized for it.
        restRequest.RequestFormat = DataFormat.Json;
        // AddBody serializes with the request's JsonSerializer when RequestFormat is Json, so this
        // assignment decides how bodies are written. The same three setup lines repeat in every
        // builder in this class.
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Returns the category list exactly as the service sends it. The client does no paging,
    /// filtering or sorting.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelCategory> GetHotelCategoryList ()
    {
        RestRequest restRequest = GetHotelCategoryListRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        // A JSON array becomes the list. A JSON null body yields null rather than an empty list.
        System.Collections.Generic.List<Renlator.Agency.Data.HotelCategory> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelCategory>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelChildAgelist
    /// <summary>
    /// Sends the path GetHotelChildAgelist exactly as written, including its lowercase "list". Keep
    /// the casing when editing, because the string goes to the service unchanged.
    /// </summary>
    private RestRequest GetHotelChildAgelistRestRequest ()
    {
        RestRequest restRequest = new RestRequest("Service1/GetHotelChildAgelist", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Returns the HotelChildAge entries from a GET with no parameters. Like the other list calls
    /// here, it returns null instead of an empty list when the body is JSON null.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelChildAge> GetHotelChildAgelist ()
    {
        RestRequest restRequest = GetHotelChildAgelistRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelChildAge> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelChildAge>>(response.Content);
        return result;
    }
    #endregion
    #region GethotelForTsReport
    /// <summary>
    /// Sends the path GethotelForTsReport exactly as written, with its lowercase h, and no
    /// arguments.
    /// </summary>
    private RestRequest GethotelForTsReportRestRequest ()
    {
        RestRequest restRequest = new RestRequest("Service1/GethotelForTsReport", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Reads the body as HotelListTs items. This element type differs from the Hotel items returned
    /// by GetHotellist, GetHotelsWithRoom and GetHotellistForTS.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelListTs> GethotelForTsReport ()
    {
        RestRequest restRequest = GethotelForTsReportRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelListTs> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelListTs>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelGroup
    private RestRequest GetHotelGroupRestRequest (int recId)
    {
        // The {recId} token sits in the query string, and AddUrlSegment replaces it within the
        // resource text. For example, recId 42 gives the path Service1/GetHotelGroup?recId=42.
        RestRequest restRequest = new RestRequest("Service1/GetHotelGroup?recId={recId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        // The segment name must match the placeholder exactly, because the token is replaced only
        // when the names agree.
        restRequest.AddUrlSegment("recId", recId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns one HotelGroup for one recId. GetHotelGrouplist returns the full set from a separate
    /// parameterless path.
    /// </summary>
    public Renlator.Agency.Data.HotelGroup GetHotelGroup (int recId)
    {
        RestRequest restRequest = GetHotelGroupRestRequest(recId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        Renlator.Agency.Data.HotelGroup result = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.HotelGroup>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelGrouplist
    private RestRequest GetHotelGrouplistRestRequest ()
    {
        RestRequest restRequest = new RestRequest("Service1/GetHotelGrouplist", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelGroup> GetHotelGrouplist ()
    {
        RestRequest restRequest = GetHotelGrouplistRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelGroup> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelGroup>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelIdFromCrossHotel
    private RestRequest GetHotelIdFromCrossHotelRestRequest (string operatorHotelCode, int operatorRecId)
    {
        // Two placeholders share one query string. For example, code ABC with operator 7 gives
        // Service1/GetHotelIdFromCrossHotel?operatorHotelCode=ABC&operatorRecId=7.
        RestRequest restRequest = new RestRequest("Service1/GetHotelIdFromCrossHotel?operatorHotelCode={operatorHotelCode}&operatorRecId={operatorRecId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        // ToString on a string returns the same text. If operatorHotelCode is null, this call
        // throws NullReferenceException before any request is sent.
        restRequest.AddUrlSegment("operatorHotelCode", operatorHotelCode.ToString());
        restRequest.AddUrlSegment("operatorRecId", operatorRecId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Looks up the cross-hotel entry for an operator's own hotel code and operator record id. The
    /// result is a single CrossHotelOperator object, not a list.
    /// </summary>
    public Renlator.Agency.Data.CrossHotelOperator GetHotelIdFromCrossHotel (string operatorHotelCode, int operatorRecId)
    {
        RestRequest restRequest = GetHotelIdFromCrossHotelRestRequest(operatorHotelCode, operatorRecId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        Renlator.Agency.Data.CrossHotelOperator result = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.CrossHotelOperator>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelRoomTypesWithoudRoom
    private RestRequest GetHotelRoomTypesWithoudRoomRestRequest ()
    {
        // Sends the path GetHotelRoomTypesWithoudRoom exactly as written. It carries no
        // parameters, so every caller gets the same list.
        RestRequest restRequest = new RestRequest("Service1/GetHotelRoomTypesWithoudRoom", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Returns HotelRoomType items, the same element type that GetHotelRoomTypelist,
    /// GetHotelRoomTypelistAll and GetHotelRoomTypes return.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> GetHotelRoomTypesWithoudRoom ()
    {
        RestRequest restRequest = GetHotelRoomTypesWithoudRoomRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelsWithRoom
    private RestRequest GetHotelsWithRoomRestRequest ()
    {
        // Parameterless GET on its own path. It returns Hotel items, like GetHotellist, so callers
        // tell the two apart only by the path called.
        RestRequest restRequest = new RestRequest("Service1/GetHotelsWithRoom", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Returns the Hotel list for the GetHotelsWithRoom path. A JSON null body gives null rather
    /// than an empty list.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.Hotel> GetHotelsWithRoom ()
    {
        RestRequest restRequest = GetHotelsWithRoomRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.Hotel> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.Hotel>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotellist
    private RestRequest GetHotellistRestRequest ()
    {
        RestRequest restRequest = new RestRequest("Service1/GetHotellist", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Returns the Hotel list for the GetHotellist path with no filtering on the client side.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.Hotel> GetHotellist ()
    {
        RestRequest restRequest = GetHotellistRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.Hotel> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.Hotel>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotellistForTS
    private RestRequest GetHotellistForTSRestRequest (int oGuideId)
    {
        // The oGuideId placeholder is filled from the argument, so 3 gives
        // Service1/GetHotellistForTS?oGuideId=3.
        RestRequest restRequest = new RestRequest("Service1/GetHotellistForTS?oGuideId={oGuideId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddUrlSegment("oGuideId", oGuideId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns Hotel items for one oGuideId, using the same element type as GetHotellist.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.Hotel> GetHotellistForTS (int oGuideId)
    {
        RestRequest restRequest = GetHotellistForTSRestRequest(oGuideId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.Hotel> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.Hotel>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelRoomTypelist
    private RestRequest GetHotelRoomTypelistRestRequest (int hotelId)
    {
        // Binds hotelId into the query string, so 15 gives
        // Service1/GetHotelRoomTypelist?hotelId=15.
        RestRequest restRequest = new RestRequest("Service1/GetHotelRoomTypelist?hotelId={hotelId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddUrlSegment("hotelId", hotelId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns the room types for one hotel. To cover several hotels in one call, use
    /// GetHotelRoomTypelistAll or GetHotelRoomTypes, which post an id list instead.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> GetHotelRoomTypelist (int hotelId)
    {
        RestRequest restRequest = GetHotelRoomTypelistRestRequest(hotelId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelRoomTypelistAll
    private RestRequest GetHotelRoomTypelistAllRestRequest (System.Collections.Generic.List<int?> hotelId)
    {
        // A POST is used so that the ids travel in the body rather than the URL, which keeps a
        // long id list out of the query string.
        RestRequest restRequest = new RestRequest("Service1/GetHotelRoomTypelistAll", Method.POST, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        // The list itself becomes the JSON body. Ids 1, null and 3 are sent as the array
        // [1,null,3], because the int? element type lets null entries go out as JSON null.
        restRequest.AddBody(hotelId);

        return restRequest;
    }
    /// <summary>
    /// Sends a list of nullable hotel ids and reads back one combined HotelRoomType list. The
    /// response does not group the types by hotel.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> GetHotelRoomTypelistAll (System.Collections.Generic.List<int?> hotelId)
    {
        RestRequest restRequest = GetHotelRoomTypelistAllRestRequest(hotelId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelRoomTypes
    private RestRequest GetHotelRoomTypesRestRequest (System.Collections.Generic.List<int> hotelId)
    {
        // Same shape as GetHotelRoomTypelistAll but on its own path. Elements here are plain ints,
        // so the body array holds only numbers.
        RestRequest restRequest = new RestRequest("Service1/GetHotelRoomTypes", Method.POST, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddBody(hotelId);

        return restRequest;
    }
    /// <summary>
    /// Returns a combined HotelRoomType list for the posted ids, deserialized in the same way as
    /// the other list calls.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> GetHotelRoomTypes (System.Collections.Generic.List<int> hotelId)
    {
        RestRequest restRequest = GetHotelRoomTypesRestRequest(hotelId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelRoomType>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelTime
    private RestRequest GetHotelTimeRestRequest (int TourId, int HotelId)
    {
        // Two placeholders, TourId and HotelId, appear in one query string. For example, 5 and 12
        // give Service1/GetHotelTime?TourId=5&HotelId=12.
        RestRequest restRequest = new RestRequest("Service1/GetHotelTime?TourId={TourId}&HotelId={HotelId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddUrlSegment("TourId", TourId.ToString());
        // Both segments must be added, because a placeholder with no matching segment is not
        // replaced.
        restRequest.AddUrlSegment("HotelId", HotelId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns the single HotelTime for one tour and hotel pair. GetHotelTimelist returns every
    /// HotelTime for a tour.
    /// </summary>
    public Renlator.Agency.Data.HotelTime GetHotelTime (int TourId, int HotelId)
    {
        RestRequest restRequest = GetHotelTimeRestRequest(TourId, HotelId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        Renlator.Agency.Data.HotelTime result = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.HotelTime>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelTimeInfoList
    private RestRequest GetHotelTimeInfoListRestRequest ()
    {
        // Parameterless GET whose result type, HotelTimeInfo, differs from the HotelTime type used
        // by GetHotelTime and GetHotelTimelist.
        RestRequest restRequest = new RestRequest("Service1/GetHotelTimeInfoList", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Returns the HotelTimeInfo list exactly as the service sends it.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelTimeInfo> GetHotelTimeInfoList ()
    {
        RestRequest restRequest = GetHotelTimeInfoListRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelTimeInfo> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelTimeInfo>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelTimelist
    private RestRequest GetHotelTimelistRestRequest (int TourId)
    {
        // Binds TourId only, so 5 gives Service1/GetHotelTimelist?TourId=5.
        RestRequest restRequest = new RestRequest("Service1/GetHotelTimelist?TourId={TourId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddUrlSegment("TourId", TourId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns the HotelTime entries for one tour as a list.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.HotelTime> GetHotelTimelist (int TourId)
    {
        RestRequest restRequest = GetHotelTimelistRestRequest(TourId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.HotelTime> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.HotelTime>>(response.Content);
        return result;
    }
    #endregion
    #region GetHotelTransferPrice
    private RestRequest GetHotelTransferPriceRestRequest (int recId)
    {
        // recId fills the query string, so 8 gives Service1/GetHotelTransferPrice?recId=8.
        RestRequest restRequest = new RestRequest("Service1/GetHotelTransferPrice?recId={recId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddUrlSegment("recId", recId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns one TransferHotelPrice object for the given recId. A JSON null body gives null.
    /// </summary>
    public Renlator.Agency.Data.TransferHotelPrice GetHotelTransferPrice (int recId)
    {
        RestRequest restRequest = GetHotelTransferPriceRestRequest(recId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        Renlator.Agency.Data.TransferHotelPrice result = Newtonsoft.Json.JsonConvert.DeserializeObject<Renlator.Agency.Data.TransferHotelPrice>(response.Content);
        return result;
    }
    #endregion
    #region GetInfoGuide
    private RestRequest GetInfoGuideRestRequest ()
    {
        // Parameterless GET on the GetInfoGuide path.
        RestRequest restRequest = new RestRequest("Service1/GetInfoGuide", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();

        return restRequest;
    }
    /// <summary>
    /// Despite the singular-looking name, this returns a list of Guide items.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.Guide> GetInfoGuide ()
    {
        RestRequest restRequest = GetInfoGuideRestRequest();
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.Guide> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.Guide>>(response.Content);
        return result;
    }
    #endregion
    #region GetInoiceMatchListForInvoice
    private RestRequest GetInoiceMatchListForInvoiceRestRequest (System.Collections.Generic.List<int> RecIds, System.Collections.Generic.List<byte> param)
    {
        // Both arguments travel in the POST body, so neither list lengthens the URL.
        RestRequest restRequest = new RestRequest("Service1/GetInoiceMatchListForInvoice", Method.POST, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        // A request has only one body, so the two lists are wrapped in a single
        // GetInoiceMatchListForInvoiceRequest object and go out as its RecIds and param
        // properties.
        Renlator.Agency.Data.GetInoiceMatchListForInvoiceRequest request = new Renlator.Agency.Data.GetInoiceMatchListForInvoiceRequest(){ RecIds=RecIds, param=param};
        restRequest.AddBody(request);

        return restRequest;
    }
    /// <summary>
    /// Posts the record ids and the byte parameters together and reads back InvoiceMatch items. The
    /// path keeps its spelling GetInoiceMatchListForInvoice exactly as written.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.InvoiceMatch> GetInoiceMatchListForInvoice (System.Collections.Generic.List<int> RecIds, System.Collections.Generic.List<byte> param)
    {
        RestRequest restRequest = GetInoiceMatchListForInvoiceRestRequest(RecIds, param);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.InvoiceMatch> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.InvoiceMatch>>(response.Content);
        return result;
    }
    #endregion
    #region GetInvoiceByCharge
    private RestRequest GetInvoiceByChargeRestRequest (int ChargeId)
    {
        // This path starts with Tour/ rather than Service1/ like every other call in this class,
        // so keep that prefix if paths are edited. ChargeId 9 gives
        // Tour/GetInvoiceByCharge?ChargeId=9.
        RestRequest restRequest = new RestRequest("Tour/GetInvoiceByCharge?ChargeId={ChargeId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddUrlSegment("ChargeId", ChargeId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns the SupplierInvoice items tied to one charge id as a list.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.SupplierInvoice> GetInvoiceByCharge (int ChargeId)
    {
        RestRequest restRequest = GetInvoiceByChargeRestRequest(ChargeId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.SupplierInvoice> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.SupplierInvoice>>(response.Content);
        return result;
    }
    #endregion
    #region GetInvoiceCalcControl
    private RestRequest GetInvoiceCalcControlRestRequest (int reservationDetailId)
    {
        // Binds reservationDetailId into the query string, so 21 gives
        // Service1/GetInvoiceCalcControl?reservationDetailId=21.
        RestRequest restRequest = new RestRequest("Service1/GetInvoiceCalcControl?reservationDetailId={reservationDetailId}", Method.GET, DataFormat.Xml);
        restRequest.RequestFormat = DataFormat.Json;
        restRequest.JsonSerializer = new JsonSerializer();
        restRequest.AddUrlSegment("reservationDetailId", reservationDetailId.ToString());

        return restRequest;
    }
    /// <summary>
    /// Returns the InvoiceCalcControl entries for one reservation detail as a list. The status
    /// check and deserialization are the same as in every other call in this class.
    /// </summary>
    public System.Collections.Generic.List<Renlator.Agency.Data.InvoiceCalcControl> GetInvoiceCalcControl (int reservationDetailId)
    {
        RestRequest restRequest = GetInvoiceCalcControlRestRequest(reservationDetailId);
  
        IRestResponse response = Client.Execute(restRequest);
        if (response.StatusCode != System.Net.HttpStatusCode.OK)
            HandleError(response);


        System.Collections.Generic.List<Renlator.Agency.Data.InvoiceCalcControl> result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Renlator.Agency.Data.InvoiceCalcControl>>(response.Content);
        return result;
    }
    #endregion

    }
}
