/*
 * Wraps six report endpoints of a web API as typed client calls. Each report is a pair: a private
 * builder that turns the method arguments into a RestSharp request, and a public method that runs
 * it, checks the status and deserializes the body. Five builders fill `{Name}` placeholders in a
 * GET query string. Their dates are formatted with the shared `DateFormat` and every other value
 * with plain `ToString()`. The forecast builder instead POSTs one request object as a JSON body.
 * All six public methods share `Client` for execution and `HandleError` for any status other than
 * 200, both defined elsewhere in the partial class.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;
using System.Net;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region GetContRactReport
        /// <summary>
        /// Builds the GET for the contract report by substituting the single placeholder. For
        /// example, ContractId 42 yields `Report/GetContRactReport?ContractId=42` relative to the
        /// client's base address.
        /// </summary>
        private RestRequest GetContRactReportRestRequest(Int32 ContractId)
        {
            // AddUrlSegment matches each `{Name}` in this template by its name. Renaming a
            // placeholder here therefore also requires renaming it in the AddUrlSegment call
            // below.
            RestRequest request = new RestRequest("Report/GetContRactReport?ContractId={ContractId}", Method.GET);

            // Every builder sets these two properties, even though only a request that calls
            // AddBody produces a body for them to shape.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("ContractId", ContractId.ToString());

            return request;
        }

        /// <summary>
        /// Runs the contract report. The request is built, executed synchronously, checked for
        /// status and parsed into a list of ContractRep.
        /// </summary>
        public List<Renlator.Agency.Data.ContractRep> GetContRactReport(Int32 ContractId)
        {
            RestRequest request = this.GetContRactReportRestRequest(ContractId);

            // Execute blocks the calling thread until the response arrives or the transport fails.
            IRestResponse response = Client.Execute(request);
            // Only 200 counts as success, so a 201 or 204 also goes to HandleError. If HandleError
            // returns normally, the method still continues to parse whatever content came back.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // Json.NET turns a body of `[]` into an empty list and a body of `null` into a null
            // reference, so callers receive whichever the server sent.
            var data = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ContractRep>>(response.Content); ;
            return data;
        }
        #endregion

        #region GetDetailInvoiceList
        /// <summary>
        /// Maps the detail-invoice filters onto query placeholders. Every string argument has
        /// ToString called on it, so passing null for any of them throws a NullReferenceException
        /// before anything is sent. The Int32, Byte and Boolean values use their default ToString,
        /// and every DateTime uses the shared DateFormat.
        /// </summary>
        private RestRequest GetDetailInvoiceListRestRequest(String VoucherBeg, String VoucherEnd, Int32 HotelId, Int32 HotelGroupId, Int32 OperatorId, String PriceGroup, String Market, String FormGroup, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, String resStatu, String RezType, String HotelConfirme, String order, String RegionId, Boolean ShowCustomerDetail, String TrRegId, String CompanyId, DateTime Salebeg, DateTime SaleEnd, String OperatorConfirme, Int32 RegionGroupId, Int32 SubregionGroupId, DateTime StayBegin, DateTime StayEnd, Byte Buysale)
        {
            // The placeholder order here defines the order of the query string. The order of the
            // AddUrlSegment calls below does not matter.
            RestRequest request = new RestRequest("Report/GetDetailInvoiceList?VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&PriceGroup={PriceGroup}&Market={Market}&FormGroup={FormGroup}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&RecBeg={RecBeg}&RecEnd={RecEnd}&resStatu={resStatu}&RezType={RezType}&HotelConfirme={HotelConfirme}&order={order}&RegionId={RegionId}&ShowCustomerDetail={ShowCustomerDetail}&TrRegId={TrRegId}&CompanyId={CompanyId}&Salebeg={Salebeg}&SaleEnd={SaleEnd}&OperatorConfirme={OperatorConfirme}&RegionGroupId={RegionGroupId}&SubregionGroupId={SubregionGroupId}&StayBegin={StayBegin}&StayEnd={StayEnd}&Buysale={Buysale}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            request.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            // All date parameters in this file pass through the one `DateFormat`, so changing it
            // changes how every report's dates reach the server.
            request.AddUrlSegment("ciBeg", ciBeg.ToString(this.DateFormat));
            request.AddUrlSegment("ciEnd", ciEnd.ToString(this.DateFormat));
            request.AddUrlSegment("coBeg", coBeg.ToString(this.DateFormat));
            request.AddUrlSegment("coEnd", coEnd.ToString(this.DateFormat));
            request.AddUrlSegment("RecBeg", RecBeg.ToString(this.DateFormat));
            request.AddUrlSegment("RecEnd", RecEnd.ToString(this.DateFormat));
            // String filters such as these are substituted unchanged. An empty string leaves
            // `resStatu=` with no value in the URL.
            request.AddUrlSegment("resStatu", resStatu.ToString());
            request.AddUrlSegment("RezType", RezType.ToString());
            request.AddUrlSegment("HotelConfirme", HotelConfirme.ToString());
            request.AddUrlSegment("order", order.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            // A Boolean renders as `True` or `False` with a leading capital, so the server must
            // accept that spelling.
            request.AddUrlSegment("ShowCustomerDetail", ShowCustomerDetail.ToString());
            request.AddUrlSegment("TrRegId", TrRegId.ToString());
            request.AddUrlSegment("CompanyId", CompanyId.ToString());
            request.AddUrlSegment("Salebeg", Salebeg.ToString(this.DateFormat));
            request.AddUrlSegment("SaleEnd", SaleEnd.ToString(this.DateFormat));
            request.AddUrlSegment("OperatorConfirme", OperatorConfirme.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("SubregionGroupId", SubregionGroupId.ToString());
            request.AddUrlSegment("StayBegin", StayBegin.ToString(this.DateFormat));
            request.AddUrlSegment("StayEnd", StayEnd.ToString(this.DateFormat));
            // A Byte renders as its decimal value, so a Buysale of 2 becomes `Buysale=2`.
            request.AddUrlSegment("Buysale", Buysale.ToString());
            // These three are bound after the rest, yet they land at their own earlier positions
            // in the template because substitution goes by name.
            request.AddUrlSegment("PriceGroup", PriceGroup.ToString());
            request.AddUrlSegment("Market", Market.ToString());
            request.AddUrlSegment("FormGroup", FormGroup.ToString());


            return request;
        }

        /// <summary>
        /// Runs the detail-invoice report. Its parameter list must stay in the same order as the
        /// builder's, because the arguments are forwarded positionally.
        /// </summary>
        public List<Renlator.Agency.Data.DetailInvoice> GetDetailInvoiceList(String VoucherBeg, String VoucherEnd, Int32 HotelId, Int32 HotelGroupId, Int32 OperatorId, String PriceGroup, String Market, String FormGroup, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, String resStatu, String RezType, String HotelConfirme, String order, String RegionId, Boolean ShowCustomerDetail, String TrRegId, String CompanyId, DateTime Salebeg, DateTime SaleEnd, String OperatorConfirme, Int32 RegionGroupId, Int32 SubregionGroupId, DateTime StayBegin, DateTime StayEnd, Byte Buysale)
        {
            // Positional forwarding compiles even if two adjacent parameters of the same type are
            // swapped. Reordering one signature without the other would silently exchange filters,
            // for example ciBeg with ciEnd.
            RestRequest request = this.GetDetailInvoiceListRestRequest(VoucherBeg, VoucherEnd, HotelId, HotelGroupId, OperatorId, PriceGroup, Market, FormGroup, ciBeg, ciEnd, coBeg, coEnd, RecBeg, RecEnd, resStatu, RezType, HotelConfirme, order, RegionId, ShowCustomerDetail, TrRegId, CompanyId, Salebeg, SaleEnd, OperatorConfirme, RegionGroupId, SubregionGroupId, StayBegin, StayEnd, Buysale);

            IRestResponse response = Client.Execute(request);
            // Any status other than 200 goes to HandleError, exactly as in the contract report.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body is parsed as a list of DetailInvoice, and the result is returned without
            // further checks.
            var data = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.DetailInvoice>>(response.Content); ;
            return data;
        }
        #endregion

        #region GetEbReport
        /// <summary>
        /// Builds the EB report query. Here HotelId, OperatorId, MarketId, SubRegionId, RegionId,
        /// PriceGroupId and FormGroupId are strings, so each must be non-null for its ToString
        /// call. BuySale is an Int32 in this report, where the invoice reports use a Byte.
        /// </summary>
        private RestRequest GetEbReportRestRequest(DateTime ciBeg, DateTime ciEnd, DateTime StayBeg, DateTime StayEnd, DateTime PayBeg, DateTime PayEnd, DateTime SaleBeg, DateTime SaleEnd, String HotelId, String OperatorId, Int32 CurrId, Int32 BoardId, String MarketId, Int32 SeasonId, Int32 BuySale, String SubRegionId, String RegionId, Int32 PacketType, Int32 PacketStyle, String PriceGroupId, String FormGroupId, DateTime RecBeg, DateTime RecEnd, DateTime UpdBeg, DateTime UpdEnd)
        {
            // This template contains no voucher, status or confirmation filters. Its date ranges
            // cover check-in, stay, payment, sale, record and update periods, one begin/end pair
            // each.
            RestRequest request = new RestRequest("Report/GetEbReport?ciBeg={ciBeg}&ciEnd={ciEnd}&StayBeg={StayBeg}&StayEnd={StayEnd}&PayBeg={PayBeg}&PayEnd={PayEnd}&SaleBeg={SaleBeg}&SaleEnd={SaleEnd}&HotelId={HotelId}&OperatorId={OperatorId}&CurrId={CurrId}&BoardId={BoardId}&MarketId={MarketId}&SeasonId={SeasonId}&BuySale={BuySale}&SubRegionId={SubRegionId}&RegionId={RegionId}&PacketType={PacketType}&PacketStyle={PacketStyle}&PriceGroupId={PriceGroupId}&FormGroupId={FormGroupId}&RecBeg={RecBeg}&RecEnd={RecEnd}&UpdBeg={UpdBeg}&UpdEnd={UpdEnd}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // Each begin/end pair is formatted independently, and neither this builder nor the
            // public method checks that begin precedes end.
            request.AddUrlSegment("ciBeg", ciBeg.ToString(this.DateFormat));
            request.AddUrlSegment("ciEnd", ciEnd.ToString(this.DateFormat));
            request.AddUrlSegment("StayBeg", StayBeg.ToString(this.DateFormat));
            request.AddUrlSegment("StayEnd", StayEnd.ToString(this.DateFormat));
            request.AddUrlSegment("PayBeg", PayBeg.ToString(this.DateFormat));
            request.AddUrlSegment("PayEnd", PayEnd.ToString(this.DateFormat));
            request.AddUrlSegment("SaleBeg", SaleBeg.ToString(this.DateFormat));
            request.AddUrlSegment("SaleEnd", SaleEnd.ToString(this.DateFormat));
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("CurrId", CurrId.ToString());
            request.AddUrlSegment("BoardId", BoardId.ToString());
            request.AddUrlSegment("MarketId", MarketId.ToString());
            request.AddUrlSegment("SeasonId", SeasonId.ToString());
            request.AddUrlSegment("BuySale", BuySale.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            request.AddUrlSegment("PacketType", PacketType.ToString());
            request.AddUrlSegment("PacketStyle", PacketStyle.ToString());
            request.AddUrlSegment("PriceGroupId", PriceGroupId.ToString());
            request.AddUrlSegment("FormGroupId", FormGroupId.ToString());
            request.AddUrlSegment("RecBeg", RecBeg.ToString(this.DateFormat));
            request.AddUrlSegment("RecEnd", RecEnd.ToString(this.DateFormat));
            request.AddUrlSegment("UpdBeg", UpdBeg.ToString(this.DateFormat));
            request.AddUrlSegment("UpdEnd", UpdEnd.ToString(this.DateFormat));

            return request;
        }

        /// <summary>
        /// Runs the EB report and returns the parsed list of EBReport. As in the other reports, the
        /// arguments are forwarded positionally to the builder.
        /// </summary>
        public List<Renlator.Agency.Data.EBReport> GetEbReport(DateTime ciBeg, DateTime ciEnd, DateTime StayBeg, DateTime StayEnd, DateTime PayBeg, DateTime PayEnd, DateTime SaleBeg, DateTime SaleEnd, String HotelId, String OperatorId, Int32 CurrId, Int32 BoardId, String MarketId, Int32 SeasonId, Int32 BuySale, String SubRegionId, String RegionId, Int32 PacketType, Int32 PacketStyle, String PriceGroupId, String FormGroupId, DateTime RecBeg, DateTime RecEnd, DateTime UpdBeg, DateTime UpdEnd)
        {
            // The forwarding order must match GetEbReportRestRequest exactly, because many
            // neighbouring parameters share the DateTime or String type.
            RestRequest request = this.GetEbReportRestRequest(ciBeg, ciEnd, StayBeg, StayEnd, PayBeg, PayEnd, SaleBeg, SaleEnd, HotelId, OperatorId, CurrId, BoardId, MarketId, SeasonId, BuySale, SubRegionId, RegionId, PacketType, PacketStyle, PriceGroupId, FormGroupId, RecBeg, RecEnd, UpdBeg, UpdEnd);

            IRestResponse response = Client.Execute(request);
            // Non-200 responses go to HandleError before any attempt to parse the body.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body is parsed as a list of EBReport.
            var data = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.EBReport>>(response.Content); ;
            return data;
        }
        #endregion

        #region GetForeCastReport
        /// <summary>
        /// Sends its filters as a JSON body because several of them are lists, which cannot fill
        /// single query placeholders. The lists are copied by reference into the request object
        /// with no ToString call, so a null list does not throw here and is handed as-is to the
        /// serializer.
        /// </summary>
        private RestRequest GetForeCastReportRestRequest(DateTime beginDate, DateTime endDate, List<Int32?> operators, List<Int32?> roomtypes, List<byte?> acctypes, List<int?> hotels, List<Int32?> contracts, Boolean balon, List<int> hotelCOnfirme, List<int> operatorCOnfirme, DateTime saleDateBegin, DateTime saleDateEnd, int option)
        {
            // A POST with no placeholders, since every filter travels in the body.
            RestRequest request = new RestRequest("Report/GetForeCastReport", Method.POST);

            request.RequestFormat = DataFormat.Json;
            // AddBody below serializes with this serializer and format, so these assignments must
            // stay ahead of that call.
            request.JsonSerializer = new JsonSerializer();

            // Field names in the request object differ in case from some parameters. hotelCOnfirme
            // fills HotelConfirme, operatorCOnfirme fills OperatorConfirme, and saleDateBegin and
            // saleDateEnd fill SaleDateBegin and SaleDateEnd. The JSON property names come from
            // the object's fields, not from these parameter names.
            Renlator.Agency.Data.GetForeCastReportRequest m_request = new Renlator.Agency.Data.GetForeCastReportRequest()
            {
                beginDate = beginDate,
                endDate = endDate,
                operators = operators,
                roomtypes = roomtypes,
                acctypes = acctypes,
                hotels = hotels,
                contracts = contracts,
                balon = balon,
                HotelConfirme = hotelCOnfirme,
                OperatorConfirme = operatorCOnfirme,
                SaleDateBegin = saleDateBegin,
                SaleDateEnd = saleDateEnd,
                option = option
            };
            // The object is serialized at this point. Changes made to m_request after this call
            // would not reach the body.
            request.AddBody(m_request);


            return request;
        }

        /// <summary>
        /// Runs the forecast report. The method accepts the same arguments as its builder and
        /// returns the parsed list of ForeCastObject.
        /// </summary>
        public List<Renlator.Agency.Data.ForeCastObject> GetForeCastReport(DateTime beginDate, DateTime endDate, List<Int32?> operators, List<Int32?> roomtypes, List<byte?> acctypes, List<int?> hotels, List<Int32?> contracts, Boolean balon, List<int> hotelCOnfirme, List<int> operatorCOnfirme, DateTime saleDateBegin, DateTime saleDateEnd, int option)

        {
            
            // Arguments are forwarded in declaration order, and the two DateTime pairs and the
            // several list parameters make a swap easy to miss.
            RestRequest request = this.GetForeCastReportRestRequest(beginDate, endDate, operators, roomtypes, acctypes, hotels, contracts, balon, hotelCOnfirme, operatorCOnfirme, saleDateBegin, saleDateEnd, option);

            IRestResponse response = Client.Execute(request);
            // The POST is held to the same rule as the GET reports: anything but 200 goes to
            // HandleError.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body is parsed as a list of ForeCastObject.
            var data = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.ForeCastObject>>(response.Content); ;
            return data;
        }
        #endregion

        #region GetGeneralInvoiceReport
        /// <summary>
        /// Builds the general-invoice query. It shares most filters with the detail-invoice
        /// builder, but it adds OperatorGroupId, WithCustomer, SeasonId and PacketType and drops
        /// PriceGroup, Market and FormGroup. Every string argument, including OperatorGroupId, must
        /// be non-null for its ToString call.
        /// </summary>
        private RestRequest GetGeneralInvoiceReportRestRequest(String VoucherBeg, String VoucherEnd, Int32 HotelId, Int32 HotelGroupId, Int32 OperatorId, String OperatorGroupId, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, String resStatu, String RezType, String HotelConfirme, String order, String RegionId, String TrRegId, String CompanyId, DateTime Salebeg, DateTime SaleEnd, String OperatorConfirme, Int32 RegionGroupId, Int32 SubregionGroupId, DateTime StayBegin, DateTime StayEnd, Boolean WithCustomer, Byte BuySale, Int32 SeasonId, Byte PacketType)
        {
            // WithCustomer takes the place of the detail report's ShowCustomerDetail, and here it
            // is spelled BuySale with a capital S.
            RestRequest request = new RestRequest("Report/GetGeneralInvoiceReport?VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&RecBeg={RecBeg}&RecEnd={RecEnd}&resStatu={resStatu}&RezType={RezType}&HotelConfirme={HotelConfirme}&order={order}&RegionId={RegionId}&TrRegId={TrRegId}&CompanyId={CompanyId}&Salebeg={Salebeg}&SaleEnd={SaleEnd}&OperatorConfirme={OperatorConfirme}&RegionGroupId={RegionGroupId}&SubregionGroupId={SubregionGroupId}&StayBegin={StayBegin}&StayEnd={StayEnd}&WithCustomer={WithCustomer}&BuySale={BuySale}&SeasonId={SeasonId}&PacketType={PacketType}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            request.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            // OperatorGroupId is a string in this report, whereas GetGuideFlyRep takes an Int32 of
            // the same name.
            request.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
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
            request.AddUrlSegment("TrRegId", TrRegId.ToString());
            request.AddUrlSegment("CompanyId", CompanyId.ToString());
            request.AddUrlSegment("Salebeg", Salebeg.ToString(this.DateFormat));
            request.AddUrlSegment("SaleEnd", SaleEnd.ToString(this.DateFormat));
            request.AddUrlSegment("OperatorConfirme", OperatorConfirme.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("SubregionGroupId", SubregionGroupId.ToString());
            request.AddUrlSegment("StayBegin", StayBegin.ToString(this.DateFormat));
            request.AddUrlSegment("StayEnd", StayEnd.ToString(this.DateFormat));
            // A WithCustomer of true is sent as `WithCustomer=True`.
            request.AddUrlSegment("WithCustomer", WithCustomer.ToString());
            request.AddUrlSegment("BuySale", BuySale.ToString());
            request.AddUrlSegment("SeasonId", SeasonId.ToString());
            // A PacketType Byte of 3 is sent as `PacketType=3`. The EB report takes PacketType as
            // an Int32 instead.
            request.AddUrlSegment("PacketType", PacketType.ToString());

            return request;
        }

        /// <summary>
        /// Runs the general-invoice report and returns the parsed list of GeneralInvoiceReport.
        /// </summary>
        public List<Renlator.Agency.Data.GeneralInvoiceReport> GetGeneralInvoiceReport(String VoucherBeg, String VoucherEnd, Int32 HotelId, Int32 HotelGroupId, Int32 OperatorId, String OperatorGroupId, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, String resStatu, String RezType, String HotelConfirme, String order, String RegionId, String TrRegId, String CompanyId, DateTime Salebeg, DateTime SaleEnd, String OperatorConfirme, Int32 RegionGroupId, Int32 SubregionGroupId, DateTime StayBegin, DateTime StayEnd, Boolean WithCustomer, Byte BuySale, Int32 SeasonId, Byte PacketType)
        {
            // Arguments are forwarded positionally, so this call must be kept in step with the
            // builder's parameter order.
            RestRequest request = this.GetGeneralInvoiceReportRestRequest(VoucherBeg, VoucherEnd, HotelId, HotelGroupId, OperatorId, OperatorGroupId, ciBeg, ciEnd, coBeg, coEnd, RecBeg, RecEnd, resStatu, RezType, HotelConfirme, order, RegionId, TrRegId, CompanyId, Salebeg, SaleEnd, OperatorConfirme, RegionGroupId, SubregionGroupId, StayBegin, StayEnd, WithCustomer, BuySale, SeasonId, PacketType);

            IRestResponse response = Client.Execute(request);
            // Any status other than 200 goes to HandleError.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body is parsed as a list of GeneralInvoiceReport.
            var data = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.GeneralInvoiceReport>>(response.Content); ;
            return data;
        }
        #endregion

        #region GetGuideBalanceReport
        /// <summary>
        /// Builds the guide-balance query, which has its own set of tour, guide and collection
        /// filters. CollectPerson, code1, code2, code3 and acc are strings whose ToString call
        /// requires a non-null value, while the remaining arguments are value types.
        /// </summary>
        private RestRequest GetGuideBalanceReportRestRequest(Int32 TourId, Int32 SubRegionId, DateTime SellBegin, DateTime SellEnd, DateTime TdBegin, DateTime TdEnd, DateTime ColDateBegin, DateTime ColDateEnd, Int32 GuideId, String CollectPerson, String code1, String code2, String code3, Int32 TourPacketId, Int32 HotelId, Int32 OperatorId, Int32 TourGroupId, Int32 RegionGroupId, Int32 HotelGroupId, Boolean Refund, Boolean isGuideCollect, Int32 saleregion, String acc, Boolean AccCheck)
        {
            // Substitution is by name, so the mixed-case names in this template (saleregion,
            // isGuideCollect, AccCheck) must match the AddUrlSegment keys below character for
            // character.
            RestRequest request = new RestRequest("Report/GetGuideBalanceReport?TourId={TourId}&SubRegionId={SubRegionId}&SellBegin={SellBegin}&SellEnd={SellEnd}&TdBegin={TdBegin}&TdEnd={TdEnd}&ColDateBegin={ColDateBegin}&ColDateEnd={ColDateEnd}&GuideId={GuideId}&CollectPerson={CollectPerson}&code1={code1}&code2={code2}&code3={code3}&TourPacketId={TourPacketId}&HotelId={HotelId}&OperatorId={OperatorId}&TourGroupId={TourGroupId}&RegionGroupId={RegionGroupId}&HotelGroupId={HotelGroupId}&Refund={Refund}&isGuideCollect={isGuideCollect}&saleregion={saleregion}&acc={acc}&AccCheck={AccCheck}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourId", TourId.ToString());
            request.AddUrlSegment("SubRegionId", SubRegionId.ToString());
            // Sale, tour-date and collection-date ranges are sent as three separate begin/end
            // pairs, each formatted with DateFormat.
            request.AddUrlSegment("SellBegin", SellBegin.ToString(this.DateFormat));
            request.AddUrlSegment("SellEnd", SellEnd.ToString(this.DateFormat));
            request.AddUrlSegment("TdBegin", TdBegin.ToString(this.DateFormat));
            request.AddUrlSegment("TdEnd", TdEnd.ToString(this.DateFormat));
            request.AddUrlSegment("ColDateBegin", ColDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("ColDateEnd", ColDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("GuideId", GuideId.ToString());
            // An empty CollectPerson still produces the key with nothing after the equals sign.
            request.AddUrlSegment("CollectPerson", CollectPerson.ToString());
            request.AddUrlSegment("code1", code1.ToString());
            request.AddUrlSegment("code2", code2.ToString());
            request.AddUrlSegment("code3", code3.ToString());
            request.AddUrlSegment("TourPacketId", TourPacketId.ToString());
            request.AddUrlSegment("HotelId", HotelId.ToString());
            request.AddUrlSegment("OperatorId", OperatorId.ToString());
            request.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            request.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            request.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            // Refund, isGuideCollect and AccCheck are each sent as `True` or `False`.
            request.AddUrlSegment("Refund", Refund.ToString());
            request.AddUrlSegment("isGuideCollect", isGuideCollect.ToString());
            request.AddUrlSegment("saleregion", saleregion.ToString());
            request.AddUrlSegment("acc", acc.ToString());
            request.AddUrlSegment("AccCheck", AccCheck.ToString());

            return request;
        }

        /// <summary>
        /// Runs the guide-balance report and returns the parsed list of GuideBalance.
        /// </summary>
        public List<Renlator.Agency.Data.GuideBalance> GetGuideBalanceReport(Int32 TourId, Int32 SubRegionId, DateTime SellBegin, DateTime SellEnd, DateTime TdBegin, DateTime TdEnd, DateTime ColDateBegin, DateTime ColDateEnd, Int32 GuideId, String CollectPerson, String code1, String code2, String code3, Int32 TourPacketId, Int32 HotelId, Int32 OperatorId, Int32 TourGroupId, Int32 RegionGroupId, Int32 HotelGroupId, Boolean Refund, Boolean isGuideCollect, Int32 saleregion, String acc, Boolean AccCheck)
        {
            // Arguments are forwarded in declaration order, and a run of adjacent Int32 ids
            // follows HotelId, so a reordering would not be caught at compile time.
            RestRequest request = this.GetGuideBalanceReportRestRequest(TourId, SubRegionId, SellBegin, SellEnd, TdBegin, TdEnd, ColDateBegin, ColDateEnd, GuideId, CollectPerson, code1, code2, code3, TourPacketId, HotelId, OperatorId, TourGroupId, RegionGroupId, HotelGroupId, Refund, isGuideCollect, saleregion, acc, AccCheck);

            IRestResponse response = Client.Execute(request);
            // Any status other than 200 goes to HandleError.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body is parsed as a list of GuideBalance.
            var data = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.GuideBalance>>(response.Content); ;
            return data;
        }
        #endregion

        #region GetGuideFlyRep
        /// <summary>
        /// The four Calnevex string arguments and serviceType are all sent as query-string values, so
        /// each one must be non-null.
        /// </summary>
        private RestRequest GetGuideFlyRepRestRequest(Int32 GuideId, Int32 TourId, Int32 TourGroupId, Int32 TourPacketId, Int32 TourTypeId, Int32 HotelId, Int32 HotelGroupId, Int32 OperatorId, Int32 OperatorGroupId, Int32 RegionId, Int32 RegionGroupId, Int32 SellRegionId, Int32 SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, String calnevexServer, String CalnevexData, String CalnevexUser, String CalnevexPass, String serviceType)
        {
            // This template mixes id filters, four date ranges and the five string values. Every
            // placeholder has a matching AddUrlSegment call below.
            RestRequest request = new RestRequest("Report/GetGuideFlyRep?GuideId={GuideId}&TourId={TourId}&TourGroupId={TourGroupId}&TourPacketId={TourPacketId}&TourTypeId={TourTypeId}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}&RegionId={RegionId}&RegionGroupId={RegionGroupId}&SellRegionId={SellRegionId}&SellRegiongroupId={SellRegiongroupId}&ciDateBegin={ciDateBegin}&ciDateEnd={ciDateEnd}&coDateBegin={coDateBegin}&coDateEnd={coDateEnd}&TourDateBegin={TourDateBegin}&TourDateEnd={TourDateEnd}&SellDateBegin={SellDateBegin}&SellDateEnd={SellDateEnd}&calnevexServer={calnevexServer}&CalnevexData={CalnevexData}&CalnevexUser={CalnevexUser}&CalnevexPass={CalnevexPass}&serviceType={serviceType}", Method.GET);

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            // All thirteen id arguments are Int32, so they cannot be null and always render as
            // digits. An id of 0 is sent as `=0` rather than being omitted.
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
            // Check-in, check-out, tour and sale ranges each send a begin and an end formatted
            // with DateFormat.
            request.AddUrlSegment("ciDateBegin", ciDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("ciDateEnd", ciDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("coDateBegin", coDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("coDateEnd", coDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("TourDateBegin", TourDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("TourDateEnd", TourDateEnd.ToString(this.DateFormat));
            request.AddUrlSegment("SellDateBegin", SellDateBegin.ToString(this.DateFormat));
            request.AddUrlSegment("SellDateEnd", SellDateEnd.ToString(this.DateFormat));
            // These five values are substituted like any other filter, ending up as plain text in
            // the request URL.
            request.AddUrlSegment("calnevexServer", calnevexServer.ToString());
            request.AddUrlSegment("CalnevexData", CalnevexData.ToString());
            request.AddUrlSegment("CalnevexUser", CalnevexUser.ToString());
            request.AddUrlSegment("CalnevexPass", CalnevexPass.ToString());
            request.AddUrlSegment("serviceType", serviceType.ToString());

            return request;
        }

        /// <summary>
        /// Runs the guide flight report and returns the parsed list of GuideFlyRep.
        /// </summary>
        public List<Renlator.Agency.Data.GuideFlyRep> GetGuideFlyRep(Int32 GuideId, Int32 TourId, Int32 TourGroupId, Int32 TourPacketId, Int32 TourTypeId, Int32 HotelId, Int32 HotelGroupId, Int32 OperatorId, Int32 OperatorGroupId, Int32 RegionId, Int32 RegionGroupId, Int32 SellRegionId, Int32 SellRegiongroupId, DateTime ciDateBegin, DateTime ciDateEnd, DateTime coDateBegin, DateTime coDateEnd, DateTime TourDateBegin, DateTime TourDateEnd, DateTime SellDateBegin, DateTime SellDateEnd, String calnevexServer, String CalnevexData, String CalnevexUser, String CalnevexPass, String serviceType)
        {
            // Arguments are forwarded positionally. Because the five trailing strings are adjacent
            // and share one type, keeping their order in step with the builder matters.
            RestRequest request = this.GetGuideFlyRepRestRequest(GuideId, TourId, TourGroupId, TourPacketId, TourTypeId, HotelId, HotelGroupId, OperatorId, OperatorGroupId, RegionId, RegionGroupId, SellRegionId, SellRegiongroupId, ciDateBegin, ciDateEnd, coDateBegin, coDateEnd, TourDateBegin, TourDateEnd, SellDateBegin, SellDateEnd, calnevexServer, CalnevexData, CalnevexUser, CalnevexPass, serviceType);

            IRestResponse response = Client.Execute(request);
            // Any status other than 200 goes to HandleError, as in the other reports.
            if (response.StatusCode != HttpStatusCode.OK) HandleError(response);
            // The body is parsed as a list of GuideFlyRep. An empty JSON array yields an empty
            // list, not null.
            var data = JsonConvert.DeserializeObject<List<Renlator.Agency.Data.GuideFlyRep>>(response.Content); ;
            return data;
        }
        #endregion
    }
}
