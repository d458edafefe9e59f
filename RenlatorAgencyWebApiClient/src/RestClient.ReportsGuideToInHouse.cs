/*
 * Wraps a set of report endpoints as blocking calls that each return a typed list. Each public
 * method gets a RestSharp request from its private builder, runs it on the shared this.Client,
 * sends any non-200 response to HandleError and then parses the body into a list with Newtonsoft.
 * Seven builders send GET requests, putting every filter into the query string by filling the
 * {name} placeholders of a fixed template; dates are formatted with this.DateFormat. Two builders
 * send PUT requests whose filters travel as a JSON body. GetHotelIncomeList writes an action log
 * entry before it sends, and the two PUT methods change the timeout of the shared client.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using Renlator.Agency.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds, but does not send, the GET request for the guide performance report. Every
        /// argument is required. The 13 int filters, the 8 DateTime bounds and the 5 strings are
        /// turned into text and put into the matching {name} placeholders of the resource template,
        /// so no filter can be left out of the query string.
        /// </summary>
        private RestRequest GetGuidePerformRestRequest(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass, string serviceType)
        {
            // Each {token} in this template must match a name passed to AddUrlSegment below,
            // letter for letter and case included. A placeholder with no matching segment is not
            // filled. A segment name with no placeholder changes nothing, so adding a filter needs
            // both a token here and a segment below.
            var request = new RestRequest("Report/GetGuidePerform?GuideId={GuideId}&TourId={TourId}&TourGroupId={TourGroupId}&TourPacketId={TourPacketId}&TourTypeId={TourTypeId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&SellRegionId={SellRegionId}&SellRegiongroupId={SellRegiongroupId}&ciDateBegin={ciDateBegin}&ciDateEnd={ciDateEnd}&coDateBegin={coDateBegin}&coDateEnd={coDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}&calnevexServer={calnevexServer}&CalnevexData={CalnevexData}&CalnevexUser={CalnevexUser}&CalnevexPass={CalnevexPass}&serviceType={serviceType}", Method.GET);

            // The JSON format and serializer only matter for a body added with AddBody. This GET
            // request carries all of its data in the URL, so nothing is serialized through them
            // here.
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // Integer filters use the default ToString, so 0 becomes "0" and a negative id keeps
            // its minus sign. This client gives no special meaning to any id value; the server
            // decides how each value filters the report.
            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("TourPacketId", TourPacketId.ToString());
            request.AddUrlSegment("TourTypeId", TourTypeId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("SellRegionId", SellRegionId.ToString());
            request.AddUrlSegment("SellRegiongroupId", SellRegiongroupId.ToString());
            // All eight date bounds are formatted with the shared DateFormat property. Changing
            // that format changes the text of every date filter sent by every builder here at
            // once, and the server must be able to parse whatever the format produces.
            request.AddUrlSegment("ciDateBegin", ciDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("ciDateEnd", ciDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("coDateBegin", coDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("coDateEnd", coDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(this.DateFormat));
            // calnevexServer, CalnevexData, CalnevexUser and CalnevexPass are sent as plain query values. Each one
            // must be non-null, because ToString is called on it.
            request.AddUrlSegment("calnevexServer", calnevexServer.ToString());
            request.AddUrlSegment("CalnevexData", CalnevexData.ToString());
            request.AddUrlSegment("CalnevexUser", CalnevexUser.ToString());
            request.AddUrlSegment("CalnevexPass", CalnevexPass.ToString());
            // serviceType goes through ToString in the same way as the four values above, so it
            // must also be non-null.
            request.AddUrlSegment("serviceType", serviceType.ToString());

            // The request is returned unsent so that the public method controls execution and
            // error handling.
            return request;
        }

        /// <summary>
        /// Get GetGuidePerform
        /// </summary>
        /// <param name="GuideId">GuideId</param>
        /// <param name="TourId">TourId</param>
        /// <param name="TourGroupId">TourGroupId</param>
        /// <param name="TourPacketId">TourPacketId</param>
        /// <param name="TourTypeId">TourTypeId</param>
        /// <param name="HotelId">HotelId</param>
        /// <param name="HotelGroupId">HotelGroupId</param>
        /// <param name="OperatorId">OperatorId</param>
        /// <param name="OperatorGroupId">OperatorGroupId</param>
        /// <param name="RegionId">RegionId</param>
        /// <param name="RegionGroupId">RegionGroupId</param>
        /// <param name="SellRegionId">SellRegionId</param>
        /// <param name="SellRegiongroupId">SellRegiongroupId</param>
        /// <param name="ciDateBegin">ciDateBegin</param>
        /// <param name="ciDateEnd">ciDateEnd</param>
        /// <param name="coDateBegin">coDateBegin</param>
        /// <param name="coDateEnd">coDateEnd</param>
        /// <param name="TourDateBegin">TourDateBegin</param>
        /// <param name="TourDateEnd">TourDateEnd</param>
        /// <param name="SellDateBegin">SellDateBegin</param>
        /// <param name="SellDateEnd">SellDateEnd</param>
        /// <param name="calnevexServer">calnevexServer</param>
        /// <param name="CalnevexData">CalnevexData</param>
        /// <param name="CalnevexUser">CalnevexUser</param>
        /// <param name="CalnevexPass">CalnevexPass</param>
        /// <param name="serviceType">serviceType</param>
        /// <returns>List<GuidePerform></returns>
        public List<Renlator.Agency.Data.GuidePerform> GetGuidePerform(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass, string serviceType)
        {
            // Arguments are passed in the builder's order. Many neighbouring parameters share a
            // type, so swapping two of them still compiles but sends the wrong filter under the
            // wrong name.
            var request = GetGuidePerformRestRequest(GuideId, TourId, TourGroupId, TourPacketId, TourTypeId, HotelId, HotelGroupId, OperatorId, OperatorGroupId, RegionId, RegionGroupId, SellRegionId, SellRegiongroupId, ciDateBegin, ciDateEnd, coDateBegin, coDateEnd, TourDateBegin, TourDateEnd, SellDateBegin, SellDateEnd, calnevexServer, CalnevexData, CalnevexUser, CalnevexPass, serviceType);

            // Execute blocks until a response arrives or the client's timeout runs out. The
            // relative resource path is resolved against this.Client. The timeout in force is
            // whatever was last assigned to the shared client, which can be the long value set by
            // GetInHouseList or GetContractsList.
            var response = this.Client.Execute(request);
            // Only 200 counts as success; any other status, such as 201 or 204, goes to
            // HandleError. A failed connection with no HTTP status also lands there, because its
            // status is not OK. If HandleError returns instead of throwing, control falls through
            // and the error body is handed to the deserializer below.
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // The body is parsed with Newtonsoft rather than with RestSharp's deserializers. A
            // JSON null body yields a null list, not an empty one. A body that is not a JSON array
            // makes DeserializeObject throw.
            List<Renlator.Agency.Data.GuidePerform> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.GuidePerform>>(response.Content);

            return responseData;
        }


        /// <summary>
        /// Has the same parameter list, order and template fields as GetGuidePerformRestRequest and
        /// differs only in the resource path. A change to the filter set has to be made in both
        /// builders, both public methods and both templates to keep them in step.
        /// </summary>
        private RestRequest GetGuidePerformHotelRestRequest(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass, string serviceType)
        {
            // Each of the 26 placeholders below has a matching AddUrlSegment call with the same
            // spelling, including the lowercase "ci", "co" and "calnevexServer" names and
            // "SellRegiongroupId".
            var request = new RestRequest("Report/GetGuidePerformHotel?GuideId={GuideId}&TourId={TourId}&TourGroupId={TourGroupId}&TourPacketId={TourPacketId}&TourTypeId={TourTypeId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&SellRegionId={SellRegionId}&SellRegiongroupId={SellRegiongroupId}&ciDateBegin={ciDateBegin}&ciDateEnd={ciDateEnd}&coDateBegin={coDateBegin}&coDateEnd={coDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}&calnevexServer={calnevexServer}&CalnevexData={CalnevexData}&CalnevexUser={CalnevexUser}&CalnevexPass={CalnevexPass}&serviceType={serviceType}", Method.GET);

            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("GuideId", GuideId.ToString());
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("TourPacketId", TourPacketId.ToString());
            request.AddUrlSegment("TourTypeId", TourTypeId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("SellRegionId", SellRegionId.ToString());
            request.AddUrlSegment("SellRegiongroupId", SellRegiongroupId.ToString());
            request.AddUrlSegment("ciDateBegin", ciDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("ciDateEnd", ciDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("coDateBegin", coDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("coDateEnd", coDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(this.DateFormat));
            // The five string arguments, including CalnevexPass, are written into the GET query
            // string as given. A null one throws NullReferenceException here, before any request
            // exists.
            request.AddUrlSegment("calnevexServer", calnevexServer.ToString());
            request.AddUrlSegment("CalnevexData", CalnevexData.ToString());
            request.AddUrlSegment("CalnevexUser", CalnevexUser.ToString());
            request.AddUrlSegment("CalnevexPass", CalnevexPass.ToString());
            request.AddUrlSegment("serviceType", serviceType.ToString());

            return request;
        }

        /// <summary>
        /// Get GetGuidePerformHotel
        /// </summary>
        /// <param name="GuideId">GuideId</param>
        /// <param name="TourId">TourId</param>
        /// <param name="TourGroupId">TourGroupId</param>
        /// <param name="TourPacketId">TourPacketId</param>
        /// <param name="TourTypeId">TourTypeId</param>
        /// <param name="HotelId">HotelId</param>
        /// <param name="HotelGroupId">HotelGroupId</param>
        /// <param name="OperatorId">OperatorId</param>
        /// <param name="OperatorGroupId">OperatorGroupId</param>
        /// <param name="RegionId">RegionId</param>
        /// <param name="RegionGroupId">RegionGroupId</param>
        /// <param name="SellRegionId">SellRegionId</param>
        /// <param name="SellRegiongroupId">SellRegiongroupId</param>
        /// <param name="ciDateBegin">ciDateBegin</param>
        /// <param name="ciDateEnd">ciDateEnd</param>
        /// <param name="coDateBegin">coDateBegin</param>
        /// <param name="coDateEnd">coDateEnd</param>
        /// <param name="TourDateBegin">TourDateBegin</param>
        /// <param name="TourDateEnd">TourDateEnd</param>
        /// <param name="SellDateBegin">SellDateBegin</param>
        /// <param name="SellDateEnd">SellDateEnd</param>
        /// <param name="calnevexServer">calnevexServer</param>
        /// <param name="CalnevexData">CalnevexData</param>
        /// <param name="CalnevexUser">CalnevexUser</param>
        /// <param name="CalnevexPass">CalnevexPass</param>
        /// <param name="serviceType">serviceType</param>
        /// <returns>List<GuidePerformHotel></returns>
        public List<Renlator.Agency.Data.GuidePerformHotel> GetGuidePerformHotel(int GuideId, int TourId, int TourGroupId, int TourPacketId, int TourTypeId, int HotelId, int HotelGroupId, int OperatorId, int OperatorGroupId, int RegionId, int RegionGroupId, int SellRegionId, int SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, string calnevexServer, string CalnevexData, string CalnevexUser, string CalnevexPass, string serviceType)
        {
            // Argument order must match GetGuidePerformHotelRestRequest exactly, for the same
            // reason as in GetGuidePerform.
            var request = GetGuidePerformHotelRestRequest(GuideId, TourId, TourGroupId, TourPacketId, TourTypeId, HotelId, HotelGroupId, OperatorId, OperatorGroupId, RegionId, RegionGroupId, SellRegionId, SellRegiongroupId, ciDateBegin, ciDateEnd, coDateBegin, coDateEnd, TourDateBegin, TourDateEnd, SellDateBegin, SellDateEnd, calnevexServer, CalnevexData, CalnevexUser, CalnevexPass, serviceType);

            var response = this.Client.Execute(request);
            // Non-200 responses, including ones with no HTTP status at all, are passed to
            // HandleError before any parsing is attempted.
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // The result elements are GuidePerformHotel rather than GuidePerform, so the server's
            // JSON must match that type's members. A null JSON body returns null.
            List<Renlator.Agency.Data.GuidePerformHotel> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.GuidePerformHotel>>(response.Content);

            return responseData;
        }

        /// <summary>
        /// Builds the hotel customer list query from four int filters, two voucher bounds passed as
        /// strings, four date bounds and BuySale. The voucher bounds go through ToString, so a null
        /// one throws NullReferenceException before the request is returned.
        /// </summary>
        private RestRequest GetHotelCustomerListRestRequest(int OperatorId, int OperatorGroupId, int HotelId, int HotelGroupId, string VoucherBeg, string VoucherEnd, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, int BuySale)
        {
            var request = new RestRequest("Report/GetHotelCustomerList?OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&BuySale={BuySale}", Method.GET);

            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            // Voucher bounds are sent as given, with no trimming or formatting, unlike the dates.
            // How the two bounds are compared is up to the server.
            request.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            request.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            // The check-in and check-out pairs use the same DateFormat as every other date filter
            // in this class.
            request.AddUrlSegment("ciBeg", ciBeg.ToString(this.DateFormat));
            request.AddUrlSegment("ciEnd", ciEnd.ToString(this.DateFormat));
            request.AddUrlSegment("coBeg", coBeg.ToString(this.DateFormat));
            request.AddUrlSegment("coEnd", coEnd.ToString(this.DateFormat));
            // BuySale is sent as its decimal integer text, for example 2 becomes "2". This client
            // gives no meaning to its values.
            request.AddUrlSegment("BuySale", BuySale.ToString());

            return request;
        }

        /// <summary>
        /// Get GetHotelCustomerList
        /// </summary>
        /// <param name="OperatorId">OperatorId</param>
        /// <param name="OperatorGroupId">OperatorGroupId</param>
        /// <param name="HotelId">HotelId</param>
        /// <param name="HotelGroupId">HotelGroupId</param>
        /// <param name="VoucherBeg">VoucherBeg</param>
        /// <param name="VoucherEnd">VoucherEnd</param>
        /// <param name="ciBeg">ciBeg</param>
        /// <param name="ciEnd">ciEnd</param>
        /// <param name="coBeg">coBeg</param>
        /// <param name="coEnd">coEnd</param>
        /// <param name="BuySale">BuySale</param>
        /// <returns>List<HotelCustomer></returns>
        public List<Renlator.Agency.Data.HotelCustomer> GetHotelCustomerList(int OperatorId, int OperatorGroupId, int HotelId, int HotelGroupId, string VoucherBeg, string VoucherEnd, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, int BuySale)
        {
            // Builds the request with the same eleven arguments in the same order.
            var request = GetHotelCustomerListRestRequest(OperatorId, OperatorGroupId, HotelId, HotelGroupId, VoucherBeg, VoucherEnd, ciBeg, ciEnd, coBeg, coEnd, BuySale);

            var response = this.Client.Execute(request);
            // The request is the same shape as GetHotelVoucherList's, so the error handling is
            // also the same: any status other than 200 goes to HandleError.
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // Parses the body into HotelCustomer items; an array of zero elements gives an empty
            // list.
            List<Renlator.Agency.Data.HotelCustomer> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelCustomer>>(response.Content);

            return responseData;
        }

        /// <summary>
        /// Builds the widest report query here, with 42 arguments: 24 strings, 6 ints, 10
        /// DateTimes, a bool and a byte, each placed into its own placeholder. RegionId is a string
        /// here, unlike the int RegionId of the guide reports, so any text the caller passes is
        /// sent unchanged.
        /// </summary>
        private RestRequest GetHotelIncomeListRestRequest(string VoucherBeg, string VoucherEnd, int HotelId, int HotelGroupId, int OperatorId, string PriceGroup, string Market, string FormGroup, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, string resStatu, string RezType, string HotelConfirme, string order, string RegionId, bool ShowCustomerDetail, string TrRegId, string CompanyId, DateTime Salebeg, DateTime SaleEnd, string OperatorConfirme, int RegionGroupId, int SubregionGroupId, DateTime StayBegin, DateTime StayEnd, string Ballon, string HotelRoomTypeId, string code1, string code2, string code3, string u1, string u2, string u3, string u4, string u5, byte Kontenjan, string grupname, int eb)
        {
            // The template holds 42 tokens and the builder adds exactly one segment for each. A
            // new filter needs both a token and an AddUrlSegment call with the identical name.
            var request = new RestRequest("Report/GetHotelIncomeList?VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&PriceGroup={PriceGroup}&Market={Market}&FormGroup={FormGroup}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&RecBeg={RecBeg}&RecEnd={RecEnd}&resStatu={resStatu}&RezType={RezType}&HotelConfirme={HotelConfirme}&order={order}&RegionId={RegionId}&ShowCustomerDetail={ShowCustomerDetail}&TrRegId={TrRegId}&CompanyId={CompanyId}&Salebeg={Salebeg}&SaleEnd={SaleEnd}&OperatorConfirme={OperatorConfirme}&RegionGroupId={RegionGroupId}&SubregionGroupId={SubregionGroupId}&StayBegin={StayBegin}&StayEnd={StayEnd}&Ballon={Ballon}&HotelRoomTypeId={HotelRoomTypeId}&code1={code1}&code2={code2}&code3={code3}&u1={u1}&u2={u2}&u3={u3}&u4={u4}&u5={u5}&Kontenjan={Kontenjan}&grupname={grupname}&eb={eb}", Method.GET);

            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // All 24 string filters go through ToString. Any null one throws
            // NullReferenceException here, before the action log is written or the request is
            // sent, so callers must pass a non-null string even for filters they do not use.
            request.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            request.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("PriceGroup", PriceGroup.ToString());
            request.AddUrlSegment("Market", Market.ToString());
            request.AddUrlSegment("FormGroup", FormGroup.ToString());
            // Ten date bounds, in five begin/end pairs, are each formatted with DateFormat. No
            // check is made that a begin value comes before its end value.
            request.AddUrlSegment("ciBeg", ciBeg.ToString(this.DateFormat));
            request.AddUrlSegment("ciEnd", ciEnd.ToString(this.DateFormat));
            request.AddUrlSegment("coBeg", coBeg.ToString(this.DateFormat));
            request.AddUrlSegment("coEnd", coEnd.ToString(this.DateFormat));
            request.AddUrlSegment("RecBeg", RecBeg.ToString(this.DateFormat));
            request.AddUrlSegment("RecEnd", RecEnd.ToString(this.DateFormat));
            request.AddUrlSegment("resStatu", resStatu.ToString());
            request.AddUrlSegment("RezType", RezType.ToString());
            request.AddUrlSegment("HotelConfirme", HotelConfirme.ToString());
            request.AddUrlSegment("order", order.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            // bool.ToString gives "True" or "False" with a capital letter, so the query carries
            // ShowCustomerDetail=True or ShowCustomerDetail=False.
            request.AddUrlSegment("ShowCustomerDetail", ShowCustomerDetail.ToString());
            request.AddUrlSegment("TrRegId", TrRegId.ToString());
            request.AddUrlSegment("CompanyId", CompanyId.ToString());
            request.AddUrlSegment("Salebeg", Salebeg.ToString(this.DateFormat));
            request.AddUrlSegment("SaleEnd", SaleEnd.ToString(this.DateFormat));
            request.AddUrlSegment("OperatorConfirme", OperatorConfirme.ToString());
            // RegionGroupId and SubregionGroupId are ints, sent as decimal text, while the
            // neighbouring RegionId and TrRegId are strings.
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("SubregionGroupId", SubregionGroupId.ToString());
            request.AddUrlSegment("StayBegin", StayBegin.ToString(this.DateFormat));
            request.AddUrlSegment("StayEnd", StayEnd.ToString(this.DateFormat));
            request.AddUrlSegment("Ballon", Ballon.ToString());
            request.AddUrlSegment("HotelRoomTypeId", HotelRoomTypeId.ToString());
            request.AddUrlSegment("code1", code1.ToString());
            request.AddUrlSegment("code2", code2.ToString());
            request.AddUrlSegment("code3", code3.ToString());
            request.AddUrlSegment("u1", u1.ToString());
            request.AddUrlSegment("u2", u2.ToString());
            request.AddUrlSegment("u3", u3.ToString());
            request.AddUrlSegment("u4", u4.ToString());
            request.AddUrlSegment("u5", u5.ToString());
            // Kontenjan is a byte, so only 0 through 255 can be sent; its text is the plain
            // decimal value, for example 12 becomes "12".
            request.AddUrlSegment("Kontenjan", Kontenjan.ToString());
            request.AddUrlSegment("grupname", grupname.ToString());
            // eb is the last of the six int filters and is sent as its decimal text.
            request.AddUrlSegment("eb", eb.ToString());

            return request;
        }

        /// <summary>
        /// Get GetHotelIncomeList
        /// </summary>
        /// <param name="VoucherBeg">VoucherBeg</param>
        /// <param name="VoucherEnd">VoucherEnd</param>
        /// <param name="HotelId">HotelId</param>
        /// <param name="HotelGroupId">HotelGroupId</param>
        /// <param name="OperatorId">OperatorId</param>
        /// <param name="PriceGroup">PriceGroup</param>
        /// <param name="Market">Market</param>
        /// <param name="FormGroup">FormGroup</param>
        /// <param name="ciBeg">ciBeg</param>
        /// <param name="ciEnd">ciEnd</param>
        /// <param name="coBeg">coBeg</param>
        /// <param name="coEnd">coEnd</param>
        /// <param name="RecBeg">RecBeg</param>
        /// <param name="RecEnd">RecEnd</param>
        /// <param name="resStatu">resStatu</param>
        /// <param name="RezType">RezType</param>
        /// <param name="HotelConfirme">HotelConfirme</param>
        /// <param name="order">order</param>
        /// <param name="RegionId">RegionId</param>
        /// <param name="ShowCustomerDetail">ShowCustomerDetail</param>
        /// <param name="TrRegId">TrRegId</param>
        /// <param name="CompanyId">CompanyId</param>
        /// <param name="Salebeg">Salebeg</param>
        /// <param name="SaleEnd">SaleEnd</param>
        /// <param name="OperatorConfirme">OperatorConfirme</param>
        /// <param name="RegionGroupId">RegionGroupId</param>
        /// <param name="SubregionGroupId">SubregionGroupId</param>
        /// <param name="StayBegin">StayBegin</param>
        /// <param name="StayEnd">StayEnd</param>
        /// <param name="Ballon">Ballon</param>
        /// <param name="HotelRoomTypeId">HotelRoomTypeId</param>
        /// <param name="code1">code1</param>
        /// <param name="code2">code2</param>
        /// <param name="code3">code3</param>
        /// <param name="u1">u1</param>
        /// <param name="u2">u2</param>
        /// <param name="u3">u3</param>
        /// <param name="u4">u4</param>
        /// <param name="u5">u5</param>
        /// <param name="Kontenjan">Kontenjan</param>
        /// <param name="grupname">grupname</param>
        /// <param name="eb">eb</param>
        /// <returns>List<HotelIncome></returns>
        public List<Renlator.Agency.Data.HotelIncome> GetHotelIncomeList(string VoucherBeg, string VoucherEnd, int HotelId, int HotelGroupId, int OperatorId, string PriceGroup, string Market, string FormGroup, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, string resStatu, string RezType, string HotelConfirme, string order, string RegionId, bool ShowCustomerDetail, string TrRegId, string CompanyId, DateTime Salebeg, DateTime SaleEnd, string OperatorConfirme, int RegionGroupId, int SubregionGroupId, DateTime StayBegin, DateTime StayEnd, string Ballon, string HotelRoomTypeId, string code1, string code2, string code3, string u1, string u2, string u3, string u4, string u5, byte Kontenjan, string grupname, int eb)
        {
            // The builder runs first, so a null string argument fails before any log entry is
            // written.
            var request = GetHotelIncomeListRestRequest(VoucherBeg, VoucherEnd, HotelId, HotelGroupId, OperatorId, PriceGroup, Market, FormGroup, ciBeg, ciEnd, coBeg, coEnd, RecBeg, RecEnd, resStatu, RezType, HotelConfirme, order, RegionId, ShowCustomerDetail, TrRegId, CompanyId, Salebeg, SaleEnd, OperatorConfirme, RegionGroupId, SubregionGroupId, StayBegin, StayEnd, Ballon, HotelRoomTypeId, code1, code2, code3, u1, u2, u3, u4, u5, Kontenjan, grupname, eb);

            // The builder adds 42 URL segments, so with the builder as written this list is never
            // empty and the log entry is written on every call.
            if (request.Parameters.Any())
            {
                var SaveLog = new ActionLogItem();
                // Hands the request's whole parameter list to ConvertObjectToJson. That list holds
                // the name/value segments after formatting, so the logged dates are DateFormat
                // text rather than DateTime values.
                SaveLog.Content = ConvertObjectToJson(request.Parameters);
                // A fixed label, the same on every call and independent of the arguments.
                SaveLog.MethodName = "Otel Giriş Listesi";
                // ActionType and RecordSource are constants for this call and do not depend on any
                // argument.
                SaveLog.ActionType = 4;
                SaveLog.RecordSource = 1;
                // Logging happens before Execute, so an entry is saved even if the request then
                // fails or HandleError raises. If SaveActionLog throws, the report request is
                // never sent.
                SaveActionLog(SaveLog);
            }

            var response = this.Client.Execute(request);
            // Only 200 passes; any other status goes to HandleError before parsing.
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // Parses into HotelIncome items. A JSON null body returns null rather than an empty
            // list.
            List<Renlator.Agency.Data.HotelIncome> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelIncome>>(response.Content);

            return responseData;
        }

        /// <summary>
        /// Takes OperatorId and HotelId as strings, unlike the int ids of the other builders.
        /// ToString on a string returns that same string, and a null argument throws
        /// NullReferenceException.
        /// </summary>
        private RestRequest GetHotelRoomTypeIdRestRequest(string OperatorId, string HotelId)
        {
            var request = new RestRequest("Report/GetHotelRoomTypeId?OperatorId={OperatorId}&HotelId={HotelId}", Method.GET);

            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());

            return request;
        }

        /// <summary>
        /// Get GetHotelRoomTypeId
        /// </summary>
        /// <param name="OperatorId">OperatorId</param>
        /// <param name="HotelId">HotelId</param>
        /// <returns>List<int></returns>
        public List<int> GetHotelRoomTypeId(string OperatorId, string HotelId)
        {
            // No action log is written for this call, unlike GetHotelIncomeList.
            var request = GetHotelRoomTypeIdRestRequest(OperatorId, HotelId);

            var response = this.Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // The body must be a JSON array of integers, for example [3,7,12] gives a
            // three-element list. Elements that cannot be read as int make deserialization throw.
            List<int> responseData = JsonConvert.DeserializeObject<List<int>>(response.Content);

            return responseData;
        }

        /// <summary>
        /// Uses the same eleven parameters, order and placeholder names as
        /// GetHotelCustomerListRestRequest; only the resource path Report/GetHotelVoucherList
        /// differs.
        /// </summary>
        private RestRequest GetHotelVoucherListRestRequest(int OperatorId, int OperatorGroupId, int HotelId, int HotelGroupId, string VoucherBeg, string VoucherEnd, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, int BuySale)
        {
            var request = new RestRequest("Report/GetHotelVoucherList?OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&BuySale={BuySale}", Method.GET);

            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            request.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            request.AddUrlSegment("ciBeg", ciBeg.ToString(this.DateFormat));
            request.AddUrlSegment("ciEnd", ciEnd.ToString(this.DateFormat));
            request.AddUrlSegment("coBeg", coBeg.ToString(this.DateFormat));
            request.AddUrlSegment("coEnd", coEnd.ToString(this.DateFormat));
            request.AddUrlSegment("BuySale", BuySale.ToString());

            return request;
        }

        /// <summary>
        /// Get GetHotelVoucherList
        /// </summary>
        /// <param name="OperatorId">OperatorId</param>
        /// <param name="OperatorGroupId">OperatorGroupId</param>
        /// <param name="HotelId">HotelId</param>
        /// <param name="HotelGroupId">HotelGroupId</param>
        /// <param name="VoucherBeg">VoucherBeg</param>
        /// <param name="VoucherEnd">VoucherEnd</param>
        /// <param name="ciBeg">ciBeg</param>
        /// <param name="ciEnd">ciEnd</param>
        /// <param name="coBeg">coBeg</param>
        /// <param name="coEnd">coEnd</param>
        /// <param name="BuySale">BuySale</param>
        /// <returns>List<HotelVoucher></returns>
        public List<Renlator.Agency.Data.HotelVoucher> GetHotelVoucherList(int OperatorId, int OperatorGroupId, int HotelId, int HotelGroupId, string VoucherBeg, string VoucherEnd, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, int BuySale)
        {
            // Argument order must match the builder's signature, since the two voucher bounds and
            // the four date bounds each share a type.
            var request = GetHotelVoucherListRestRequest(OperatorId, OperatorGroupId, HotelId, HotelGroupId, VoucherBeg, VoucherEnd, ciBeg, ciEnd, coBeg, coEnd, BuySale);

            var response = this.Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // The same query shape as the customer list returns HotelVoucher items here. A JSON
            // null body returns null.
            List<Renlator.Agency.Data.HotelVoucher> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.HotelVoucher>>(response.Content);

            return responseData;
        }

        /// <summary>
        /// Every parameter here is a value type, so this builder has no null argument to fail on.
        /// It sends one stay range and a hotel id.
        /// </summary>
        private RestRequest GetInhouseCustomerListRestRequest(DateTime StayBegin, DateTime StayEnd, int HotelId)
        {
            var request = new RestRequest("Report/GetInhouseCustomerList?StayBegin={StayBegin}&StayEnd={StayEnd}&HotelId={HotelId}", Method.GET);

            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // Both stay bounds use DateFormat; no check is made that StayBegin is not after
            // StayEnd.
            request.AddUrlSegment("StayBegin", StayBegin.ToString(this.DateFormat));
            request.AddUrlSegment("StayEnd", StayEnd.ToString(this.DateFormat));
            request.AddUrlSegment("HotelId", HotelId.ToString());

            return request;
        }

        /// <summary>
        /// Get GetInhouseCustomerList
        /// </summary>
        /// <param name="StayBegin">StayBegin</param>
        /// <param name="StayEnd">StayEnd</param>
        /// <param name="HotelId">HotelId</param>
        /// <returns>List<InhouseCustomer></returns>
        public List<Renlator.Agency.Data.InhouseCustomer> GetInhouseCustomerList(DateTime StayBegin, DateTime StayEnd, int HotelId)
        {
            // Builds, executes and checks the status in the same order as the other GET reports.
            var request = GetInhouseCustomerListRestRequest(StayBegin, StayEnd, HotelId);

            var response = this.Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // Parses into InhouseCustomer items, with null returned for a JSON null body.
            List<Renlator.Agency.Data.InhouseCustomer> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.InhouseCustomer>>(response.Content);

            return responseData;
        }

        /// <summary>
        /// Unlike the GET builders, this one sends the filters as a JSON body built from the whole
        /// GetInhouseListRequest object. The filters sent are therefore whatever the serializer
        /// writes for that object, and this method needs no change when that type gains members the
        /// serializer picks up.
        /// </summary>
        private RestRequest GetInHouseListRestRequest(Renlator.Agency.Data.GetInhouseListRequest Inhouse)
        {
            var request = new RestRequest("Report/GetInHouseList", Method.PUT);

            // Here the format and serializer do matter, and they must be set before AddBody.
            // AddBody serializes the object at the moment it is called, using the format and
            // serializer then in effect.
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            // The body is serialized once, here; changing Inhouse after this line does not change
            // what is sent.
            request.AddBody(Inhouse);

            return request;
        }

        /// <summary>
        /// Sends the in-house report filters as a PUT body and returns the parsed list, after first
        /// raising the shared client's timeout for what can be a long-running request.
        /// </summary>
        public List<Renlator.Agency.Data.InHouseInfo> GetInHouseList(Renlator.Agency.Data.GetInhouseListRequest Inhouse)
        {
            var request = GetInHouseListRestRequest(Inhouse);
            // The timeout is in milliseconds: 1800000 / 1000 = 1800 s, which is 30 minutes. It is
            // set on the shared this.Client, not on the request, so it stays in force for later
            // calls through the same client, the GET reports included, until another assignment
            // such as GetContractsList's replaces it.
            this.Client.Timeout = 1800000;
            var response = this.Client.Execute(request);
            // Only 200 counts as success, so a request cut off by the timeout also goes to
            // HandleError.
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // Parses into InHouseInfo items. A JSON null body returns null and a non-array body
            // throws.
            List<Renlator.Agency.Data.InHouseInfo> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.InHouseInfo>>(response.Content);

            return responseData;
        }

        /// <summary>
        /// Builds a PUT request whose body is the serialized GetContractsListRequest, in the same
        /// way as GetInHouseListRestRequest.
        /// </summary>
        private RestRequest GetContractsListRestRequest(Renlator.Agency.Data.GetContractsListRequest ContractsList)
        {
            var request = new RestRequest("Report/GetContractsList", Method.PUT);

            // As in the in-house builder, these two settings must come before AddBody, because
            // AddBody serializes the object immediately.
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();

            request.AddBody(ContractsList);

            return request;
        }

        /// <summary>
        /// Sends the contract list filters as a PUT body with a raised client timeout and returns
        /// the parsed list.
        /// </summary>
        public List<Renlator.Agency.Data.ContractsListInfo> GetContractsList(Renlator.Agency.Data.GetContractsListRequest ContractsList)
        {
            var request = GetContractsListRestRequest(ContractsList);
            // 720000 ms / 1000 = 720 s, which is 12 minutes. Like the in-house timeout, it is
            // stored on the shared client and replaces whatever value was in force, including the
            // 30 minutes GetInHouseList may have set.
            this.Client.Timeout = 720000;
            var response = this.Client.Execute(request);
            // A non-200 status, including a failure caused by the timeout, is passed to
            // HandleError before parsing.
            if (response.StatusCode != HttpStatusCode.OK) this.HandleError(response);

            // Parses into ContractsListInfo items, with null for a JSON null body.
            List<Renlator.Agency.Data.ContractsListInfo> responseData = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ContractsListInfo>>(response.Content);

            // Returns the list exactly as parsed, with no filtering or sorting on the client side.
            return responseData;
        }
    }
}
