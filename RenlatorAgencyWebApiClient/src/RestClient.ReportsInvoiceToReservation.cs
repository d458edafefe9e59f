/*
 * Wraps a set of report endpoints under the Report route as synchronous methods of the partial
 * RestClient class. Each endpoint has a private builder and a public method. The builder fills a
 * URL template's {name} placeholders with AddUrlSegment, rendering dates through the shared
 * DateFormat and everything else through ToString. The public method sends that request with the
 * class's Client, sends any non-200 reply to HandleError, and turns the response body into a typed
 * list with Newtonsoft.Json. Most requests are GETs; GetPacketOperatorList uses POST and
 * GetProformaReport uses PUT, and both carry a list of ints as a JSON body.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using Renlator.Agency.Data;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers;
using RestSharp.Serialization.Xml;

using System.Net;
using Newtonsoft.Json;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Builds the GET request for the invoice summary by filling all 28 placeholders of the
        /// query template. Twelve of them are DateTime bounds formatted with DateFormat: four for
        /// check-in/check-out, four for sale/record, and four for the g/d ranges. The rest are
        /// strings, ints or bytes. Calling ToString on a null string argument throws
        /// NullReferenceException while the request is still being built, so no network call is
        /// made.
        /// </summary>
        private RestRequest GetInvoiceIcmalRestRequest(DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime SaleBeg, DateTime SaleEnd, DateTime RecBeg, DateTime RecEnd, string RezStatus, string OperatorIds, string RezTypeIds, string HotelIds, string RegionIds, string SubRegionIds, string MainRegionIds, string Confirme, int BuySale, byte Detail, string marketId, string operatorId, int HotelGroupId, string quata, DateTime gbegin, DateTime gend, DateTime dbegin, DateTime dend, int ShowComp, byte Group)
        {
            // create request
            var req = new RestRequest("Report/GetInvoiceIcmal?ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&SaleBeg={SaleBeg}&SaleEnd={SaleEnd}&RecBeg={RecBeg}&RecEnd={RecEnd}&RezStatus={RezStatus}&OperatorIds={OperatorIds}&RezTypeIds={RezTypeIds}&HotelIds={HotelIds}&RegionIds={RegionIds}&SubRegionIds={SubRegionIds}&MainRegionIds={MainRegionIds}&Confirme={Confirme}&BuySale={BuySale}&Detail={Detail}&marketId={marketId}&operatorId={operatorId}&HotelGroupId={HotelGroupId}&quata={quata}&gbegin={gbegin}&gend={gend}&dbegin={dbegin}&dend={dend}&ShowComp={ShowComp}&Group={Group}");
            // RequestFormat and the serializer are set on every request here. The reply is not
            // read through them, because the public method parses the body separately with
            // Newtonsoft.
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            // Every date is turned into text through the shared DateFormat, so the server must
            // accept that exact pattern. Changing DateFormat changes the date text in every
            // request built in this file.
            req.AddUrlSegment("ciBeg", ciBeg.ToString(DateFormat));
            req.AddUrlSegment("ciEnd", ciEnd.ToString(DateFormat));
            req.AddUrlSegment("coBeg", coBeg.ToString(DateFormat));
            req.AddUrlSegment("coEnd", coEnd.ToString(DateFormat));
            req.AddUrlSegment("SaleBeg", SaleBeg.ToString(DateFormat));
            req.AddUrlSegment("SaleEnd", SaleEnd.ToString(DateFormat));
            req.AddUrlSegment("RecBeg", RecBeg.ToString(DateFormat));
            req.AddUrlSegment("RecEnd", RecEnd.ToString(DateFormat));
            // RezStatus and the plural Ids arguments are already strings, so ToString passes them
            // through unchanged. How several ids are joined inside one string is up to the caller;
            // this code does not split or check them.
            req.AddUrlSegment("RezStatus", RezStatus.ToString());//RezStatus
            req.AddUrlSegment("OperatorIds", OperatorIds.ToString());
            req.AddUrlSegment("RezTypeIds", RezTypeIds.ToString());
            req.AddUrlSegment("HotelIds", HotelIds.ToString());
            req.AddUrlSegment("RegionIds", RegionIds.ToString());
            req.AddUrlSegment("SubRegionIds", SubRegionIds.ToString());
            req.AddUrlSegment("MainRegionIds", MainRegionIds.ToString());//MainRegionIds
            req.AddUrlSegment("Confirme", Confirme.ToString());
            // The name given to AddUrlSegment must match the text inside the braces of the
            // template exactly. Otherwise that placeholder is not replaced.
            req.AddUrlSegment("BuySale", BuySale.ToString());
            // A byte renders as a plain decimal, so Detail = 1 puts Detail=1 into the query.
            req.AddUrlSegment("Detail", Detail.ToString());
            req.AddUrlSegment("marketId", marketId.ToString());
            req.AddUrlSegment("operatorId", operatorId.ToString());
            req.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            req.AddUrlSegment("quata", quata.ToString());
            req.AddUrlSegment("gbegin", gbegin.ToString(DateFormat));
            req.AddUrlSegment("gend", gend.ToString(DateFormat));
            req.AddUrlSegment("dbegin", dbegin.ToString(DateFormat));
            req.AddUrlSegment("dend", dend.ToString(DateFormat));
            req.AddUrlSegment("ShowComp", ShowComp.ToString());
            req.AddUrlSegment("Group", Group.ToString());//Group
            return req;
        }


        /// <summary>
        /// Builds the invoice summary request, executes it synchronously through Client.Execute,
        /// and maps the JSON array in the body to a list of InvoiceIcmal objects.
        /// </summary>
        public List<InvoiceIcmal> GetInvoiceIcmal(DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime SaleBeg, DateTime SaleEnd, DateTime RecBeg, DateTime RecEnd, string RezStatus, string OperatorIds, string RezTypeIds, string HotelIds, string RegionIds, string SubRegionIds, string MainRegionIds, string Confirme, int BuySale, byte Detail, string marketId, string operatorId, int HotelGroupId, string quata, DateTime gbegin, DateTime gend, DateTime dbegin, DateTime dend, int ShowComp, byte Group)
        {
            var request = GetInvoiceIcmalRestRequest(ciBeg, ciEnd, coBeg, coEnd, SaleBeg, SaleEnd, RecBeg, RecEnd, RezStatus, OperatorIds, RezTypeIds, HotelIds, RegionIds, SubRegionIds, MainRegionIds, Confirme, BuySale, Detail, marketId, operatorId, HotelGroupId, quata, gbegin, gend, dbegin, dend, ShowComp, Group);
            var response = Client.Execute(request);
            // Only 200 OK counts as success, so a 201 or 204 also goes to HandleError. Control
            // reaches the deserialization below once HandleError returns, so whether a failed call
            // ends in an exception depends on HandleError.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            // A body holding the JSON literal null gives back a null list, not an empty one, so
            // callers cannot assume the result is non-null.
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<InvoiceIcmal>>(response.Content);
            return ret;
        }

        /// <summary>
        /// With RecId = 42 and TrType = 1 the resource becomes
        /// Report/GetOnlyTransferCustomers?RecId=42&amp;TrType=1. Both values are ints, so neither
        /// can be null.
        /// </summary>
        private RestRequest GetOnlyTransferCustomersRestRequest(int RecId, int TrType)
        {
            // create request
            var req = new RestRequest("Report/GetOnlyTransferCustomers?RecId={RecId}&TrType={TrType}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("RecId", RecId.ToString());
            req.AddUrlSegment("TrType", TrType.ToString());
            return req;
        }


        /// <summary>
        /// Same execute, status check and deserialize sequence as the other report calls, here
        /// producing OTCustomer items.
        /// </summary>
        public List<OTCustomer> GetOnlyTransferCustomers(int RecId, int TrType)
        {
            var request = GetOnlyTransferCustomersRestRequest(RecId, TrType);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OTCustomer>>(response.Content);
            return ret;
        }

        /// <summary>
        /// Builds a GET for Report/GetOnlyTransferId from two ints. Example: TrId = 5 and type = 2
        /// give TrId=5&amp;type=2.
        /// </summary>
        private RestRequest GetOnlyTransferIdRestRequest(int TrId, int type)
        {
            // create request
            var req = new RestRequest("Report/GetOnlyTransferId?TrId={TrId}&type={type}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("TrId", TrId.ToString());
            req.AddUrlSegment("type", type.ToString());
            return req;
        }


        /// <summary>
        /// Returns the integer ids from the body's JSON array. The shape matches GetReservationId,
        /// and the two differ only in the route they call.
        /// </summary>
        public List<int> GetOnlyTransferId(int TrId, int type)
        {
            var request = GetOnlyTransferIdRestRequest(TrId, type);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>(response.Content);
            return ret;
        }

        /// <summary>
        /// PacketId travels in the query string, while the operator id list travels as the JSON
        /// body of a POST. The template ends with an ampersand after the one placeholder, and only
        /// PacketId is substituted into it.
        /// </summary>
        private RestRequest GetPacketOperatorListRestRequest(int PacketId, List<int> OperatorId)
        {
            // create request
            var req = new RestRequest("Report/GetPacketOperatorList?PacketId={PacketId}&", Method.POST);
            // The format is set before AddBody because AddBody chooses its encoding from
            // RequestFormat. RestSharp's default format is XML, so moving this line below AddBody
            // would change how the list is encoded.
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("PacketId", PacketId.ToString());
            // The whole list is written as the body; for example, ids 3, 7 and 9 are sent as the
            // array [3,7,9].
            req.AddBody(OperatorId);
            return req;
        }


        /// <summary>
        /// Posts the packet id and operator list, then reads back a JSON array of ints. The same
        /// non-200 handling applies as for the GET reports.
        /// </summary>
        public List<int> GetPacketOperatorList(int PacketId, List<int> OperatorId)
        {
            var request = GetPacketOperatorListRestRequest(PacketId, OperatorId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>(response.Content);
            return ret;
        }

        /// <summary>
        /// Fills the 21 placeholders of the payment/collection plan query. Ten are DateTime bounds
        /// using DateFormat: due, entry, exit, sale and record ranges. The eight int filters and
        /// CurrencyId render as plain numbers. The pansion, roomtype and room strings must be
        /// non-null, since ToString is called on them.
        /// </summary>
        private RestRequest GetPayColPlanReportRestRequest(DateTime DueDateBegin, DateTime DueDateEnd, DateTime EntryDateBegin, DateTime EntryDateEnd, DateTime ExitDateBegin, DateTime ExitDateEnd, int OperatorId, int OperatorGrp, int HotelId, int HotelGrp, int RegionId, int RegionGrp, int BuySale, string pansion, string roomtype, string room, int CurrencyId, DateTime SaleBegin, DateTime SaleEnd, DateTime RecordBegin, DateTime RecordEnd)
        {
            // create request
            var req = new RestRequest("Report/GetPayColPlanReport?DueDateBegin={DueDateBegin}&DueDateEnd={DueDateEnd}&EntryDateBegin={EntryDateBegin}&EntryDateEnd={EntryDateEnd}&ExitDateBegin={ExitDateBegin}&ExitDateEnd={ExitDateEnd}&OperatorId={OperatorId}&OperatorGrp={OperatorGrp}&HotelId={HotelId}&HotelGrp={HotelGrp}&RegionId={RegionId}&RegionGrp={RegionGrp}&BuySale={BuySale}&pansion={pansion}&roomtype={roomtype}&room={room}&CurrencyId={CurrencyId}&SaleBegin={SaleBegin}&SaleEnd={SaleEnd}&RecordBegin={RecordBegin}&RecordEnd={RecordEnd}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            // Begin/end pairs are sent as the caller gave them. Nothing here checks that a begin
            // date precedes its end, so an inverted range reaches the server unchanged.
            req.AddUrlSegment("DueDateBegin", DueDateBegin.ToString(DateFormat));
            req.AddUrlSegment("DueDateEnd", DueDateEnd.ToString(DateFormat));
            req.AddUrlSegment("EntryDateBegin", EntryDateBegin.ToString(DateFormat));
            req.AddUrlSegment("EntryDateEnd", EntryDateEnd.ToString(DateFormat));
            req.AddUrlSegment("ExitDateBegin", ExitDateBegin.ToString(DateFormat));
            req.AddUrlSegment("ExitDateEnd", ExitDateEnd.ToString(DateFormat));
            req.AddUrlSegment("OperatorId", OperatorId.ToString());
            req.AddUrlSegment("OperatorGrp", OperatorGrp.ToString());
            req.AddUrlSegment("HotelId", HotelId.ToString());
            req.AddUrlSegment("HotelGrp", HotelGrp.ToString());
            req.AddUrlSegment("RegionId", RegionId.ToString());
            req.AddUrlSegment("RegionGrp", RegionGrp.ToString());
            req.AddUrlSegment("BuySale", BuySale.ToString());
            // These three are the only reference-type arguments in this builder, so they are the
            // only ones that can throw here.
            req.AddUrlSegment("pansion", pansion.ToString());
            req.AddUrlSegment("roomtype", roomtype.ToString());
            req.AddUrlSegment("room", room.ToString());
            req.AddUrlSegment("CurrencyId", CurrencyId.ToString());
            req.AddUrlSegment("SaleBegin", SaleBegin.ToString(DateFormat));
            req.AddUrlSegment("SaleEnd", SaleEnd.ToString(DateFormat));
            req.AddUrlSegment("RecordBegin", RecordBegin.ToString(DateFormat));
            req.AddUrlSegment("RecordEnd", RecordEnd.ToString(DateFormat));
            return req;
        }


        /// <summary>
        /// Executes the plan report and deserializes the body into PayColPlan items; statuses other
        /// than 200 go through HandleError first.
        /// </summary>
        public List<PayColPlan> GetPayColPlanReport(DateTime DueDateBegin, DateTime DueDateEnd, DateTime EntryDateBegin, DateTime EntryDateEnd, DateTime ExitDateBegin, DateTime ExitDateEnd, int OperatorId, int OperatorGrp, int HotelId, int HotelGrp, int RegionId, int RegionGrp, int BuySale, string pansion, string roomtype, string room, int CurrencyId, DateTime SaleBegin, DateTime SaleEnd, DateTime RecordBegin, DateTime RecordEnd)
        {
            var request = GetPayColPlanReportRestRequest(DueDateBegin, DueDateEnd, EntryDateBegin, EntryDateEnd, ExitDateBegin, ExitDateEnd, OperatorId, OperatorGrp, HotelId, HotelGrp, RegionId, RegionGrp, BuySale, pansion, roomtype, room, CurrencyId, SaleBegin, SaleEnd, RecordBegin, RecordEnd);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PayColPlan>>(response.Content);
            return ret;
        }

        /// <summary>
        /// Builds the pivot reservation query from two check-in bounds, two check-out bounds and a
        /// byte buysale flag. All five values are value types, so nothing here can be null.
        /// </summary>
        private RestRequest GetPivotRezListRestRequest(DateTime cibeg, DateTime ciend, DateTime cobeg, DateTime coend, byte buysale)
        {
            // create request
            var req = new RestRequest("Report/GetPivotRezList?cibeg={cibeg}&ciend={ciend}&cobeg={cobeg}&coend={coend}&buysale={buysale}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            // The lowercase names cibeg, ciend, cobeg and coend must match the lowercase braces in
            // the template above exactly.
            req.AddUrlSegment("cibeg", cibeg.ToString(DateFormat));
            req.AddUrlSegment("ciend", ciend.ToString(DateFormat));
            req.AddUrlSegment("cobeg", cobeg.ToString(DateFormat));
            req.AddUrlSegment("coend", coend.ToString(DateFormat));
            // buysale is a byte rendered in decimal, so a value of 0 is sent as buysale=0.
            req.AddUrlSegment("buysale", buysale.ToString());
            return req;
        }


        /// <summary>
        /// Returns the pivot rows as pivotRez objects, using the same execute, status check and
        /// deserialize sequence.
        /// </summary>
        public List<pivotRez> GetPivotRezList(DateTime cibeg, DateTime ciend, DateTime cobeg, DateTime coend, byte buysale)
        {
            var request = GetPivotRezListRestRequest(cibeg, ciend, cobeg, coend, buysale);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<pivotRez>>(response.Content);
            return ret;
        }

        /// <summary>
        /// Builds the proforma list query from 30 arguments that fill 30 placeholders. Ten are
        /// dates using DateFormat: check-in, check-out, record, sale and stay ranges. Twelve
        /// strings go through ToString and would throw on null. The bool and byte flags render as
        /// described below.
        /// </summary>
        private RestRequest GetProformaListRestRequest(string VoucherBeg, string VoucherEnd, int HotelId, int HotelGroupId, int OperatorId, string PriceGroup, string Market, string FormGroup, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, string resStatu, string RezType, string HotelConfirme, string order, string RegionId, bool ShowCustomerDetail, string TrRegId, string CompanyId, DateTime Salebeg, DateTime SaleEnd, string OperatorConfirme, int RegionGroupId, int SubregionGroupId, DateTime StayBegin, DateTime StayEnd, byte Buysale)
        {
            // create request
            var req = new RestRequest("Report/GetProformaList?VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&HotelId={HotelId}&HotelGroupId={HotelGroupId}&OperatorId={OperatorId}&PriceGroup={PriceGroup}&Market={Market}&FormGroup={FormGroup}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&RecBeg={RecBeg}&RecEnd={RecEnd}&resStatu={resStatu}&RezType={RezType}&HotelConfirme={HotelConfirme}&order={order}&RegionId={RegionId}&ShowCustomerDetail={ShowCustomerDetail}&TrRegId={TrRegId}&CompanyId={CompanyId}&Salebeg={Salebeg}&SaleEnd={SaleEnd}&OperatorConfirme={OperatorConfirme}&RegionGroupId={RegionGroupId}&SubregionGroupId={SubregionGroupId}&StayBegin={StayBegin}&StayEnd={StayEnd}&Buysale={Buysale}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            // Voucher bounds are strings, not numbers, so any ordering between VoucherBeg and
            // VoucherEnd is left to the server.
            req.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            req.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            req.AddUrlSegment("HotelId", HotelId.ToString());
            req.AddUrlSegment("HotelGroupId", HotelGroupId.ToString());
            req.AddUrlSegment("OperatorId", OperatorId.ToString());
            req.AddUrlSegment("PriceGroup", PriceGroup.ToString());
            req.AddUrlSegment("Market", Market.ToString());
            req.AddUrlSegment("FormGroup", FormGroup.ToString());
            req.AddUrlSegment("ciBeg", ciBeg.ToString(DateFormat));
            req.AddUrlSegment("ciEnd", ciEnd.ToString(DateFormat));
            req.AddUrlSegment("coBeg", coBeg.ToString(DateFormat));
            req.AddUrlSegment("coEnd", coEnd.ToString(DateFormat));
            req.AddUrlSegment("RecBeg", RecBeg.ToString(DateFormat));
            req.AddUrlSegment("RecEnd", RecEnd.ToString(DateFormat));
            req.AddUrlSegment("resStatu", resStatu.ToString());
            req.AddUrlSegment("RezType", RezType.ToString());
            req.AddUrlSegment("HotelConfirme", HotelConfirme.ToString());
            req.AddUrlSegment("order", order.ToString());
            req.AddUrlSegment("RegionId", RegionId.ToString());
            // A bool's ToString is capitalised, so true is sent as ShowCustomerDetail=True and
            // false as ShowCustomerDetail=False.
            req.AddUrlSegment("ShowCustomerDetail", ShowCustomerDetail.ToString());
            req.AddUrlSegment("TrRegId", TrRegId.ToString());
            req.AddUrlSegment("CompanyId", CompanyId.ToString());
            // The placeholder is spelled Salebeg with a lowercase b while its partner is SaleEnd.
            // Each AddUrlSegment name here copies the template's spelling, and that spelling must
            // be kept together with the template.
            req.AddUrlSegment("Salebeg", Salebeg.ToString(DateFormat));
            req.AddUrlSegment("SaleEnd", SaleEnd.ToString(DateFormat));
            req.AddUrlSegment("OperatorConfirme", OperatorConfirme.ToString());
            req.AddUrlSegment("RegionGroupId", RegionGroupId.ToString());
            req.AddUrlSegment("SubregionGroupId", SubregionGroupId.ToString());
            req.AddUrlSegment("StayBegin", StayBegin.ToString(DateFormat));
            req.AddUrlSegment("StayEnd", StayEnd.ToString(DateFormat));
            // Buysale is a byte and is the last of the 30 placeholders filled.
            req.AddUrlSegment("Buysale", Buysale.ToString());
            return req;
        }


        /// <summary>
        /// Executes the proforma list request and deserializes the body into ProformaObject items.
        /// </summary>
        public List<ProformaObject> GetProformaList(string VoucherBeg, string VoucherEnd, int HotelId, int HotelGroupId, int OperatorId, string PriceGroup, string Market, string FormGroup, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, DateTime RecBeg, DateTime RecEnd, string resStatu, string RezType, string HotelConfirme, string order, string RegionId, bool ShowCustomerDetail, string TrRegId, string CompanyId, DateTime Salebeg, DateTime SaleEnd, string OperatorConfirme, int RegionGroupId, int SubregionGroupId, DateTime StayBegin, DateTime StayEnd, byte Buysale)
        {
            var request = GetProformaListRestRequest(VoucherBeg, VoucherEnd, HotelId, HotelGroupId, OperatorId, PriceGroup, Market, FormGroup, ciBeg, ciEnd, coBeg, coEnd, RecBeg, RecEnd, resStatu, RezType, HotelConfirme, order, RegionId, ShowCustomerDetail, TrRegId, CompanyId, Salebeg, SaleEnd, OperatorConfirme, RegionGroupId, SubregionGroupId, StayBegin, StayEnd, Buysale);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProformaObject>>(response.Content);
            return ret;
        }

        /// <summary>
        /// Builds a PUT that puts reservation, voucher, operator, hotel and date filters in the
        /// query string and sends the details list as the JSON body. OperatorId and OtelId are
        /// strings in this endpoint, so a null for either throws before sending.
        /// </summary>
        private RestRequest GetProformaReportRestRequest(int RezervationId, int BuySale, int RezDetayId, string VoucherBeg, string VoucherEnd, string OperatorId, string OtelId, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, byte AccDefault, List<int> details)
        {
            // create request
            var req = new RestRequest("Report/GetProformaReport?RezervationId={RezervationId}&BuySale={BuySale}&RezDetayId={RezDetayId}&VoucherBeg={VoucherBeg}&VoucherEnd={VoucherEnd}&OperatorId={OperatorId}&OtelId={OtelId}&ciBeg={ciBeg}&ciEnd={ciEnd}&coBeg={coBeg}&coEnd={coEnd}&AccDefault={AccDefault}", Method.PUT);
            // The format is set before AddBody below, so the details list is encoded as JSON.
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("RezervationId", RezervationId.ToString());
            req.AddUrlSegment("BuySale", BuySale.ToString());
            req.AddUrlSegment("RezDetayId", RezDetayId.ToString());
            req.AddUrlSegment("VoucherBeg", VoucherBeg.ToString());
            req.AddUrlSegment("VoucherEnd", VoucherEnd.ToString());
            req.AddUrlSegment("OperatorId", OperatorId.ToString());
            req.AddUrlSegment("OtelId", OtelId.ToString());
            req.AddUrlSegment("ciBeg", ciBeg.ToString(DateFormat));
            req.AddUrlSegment("ciEnd", ciEnd.ToString(DateFormat));
            req.AddUrlSegment("coBeg", coBeg.ToString(DateFormat));
            req.AddUrlSegment("coEnd", coEnd.ToString(DateFormat));
            // AccDefault is a byte flag and renders as a decimal digit.
            req.AddUrlSegment("AccDefault", AccDefault.ToString());
            // The details ids form the request body, for example [11,12] for two ids. They are not
            // part of the URL.
            req.AddBody(details);
            return req;
        }


        /// <summary>
        /// Sends the PUT and reads back a JSON array of ProformaReport rows. Even though the method
        /// is PUT, only 200 OK counts as success.
        /// </summary>
        public List<ProformaReport> GetProformaReport(int RezervationId, int BuySale, int RezDetayId, string VoucherBeg, string VoucherEnd, string OperatorId, string OtelId, DateTime ciBeg, DateTime ciEnd, DateTime coBeg, DateTime coEnd, byte AccDefault, List<int> details)
        {
            var request = GetProformaReportRestRequest(RezervationId, BuySale, RezDetayId, VoucherBeg, VoucherEnd, OperatorId, OtelId, ciBeg, ciEnd, coBeg, coEnd, AccDefault, details);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProformaReport>>(response.Content);
            return ret;
        }

        /// <summary>
        /// Fills 15 placeholders for the daily tour report. TourDate and EndTourDate are the only
        /// dates. code1, code2 and code3 are strings that must be non-null. The remaining eleven
        /// arguments are ints sent as plain numbers.
        /// </summary>
        private RestRequest GetReportDailyTourRestRequest(int VehicleId1, int VehicleId2, int TourId, int RegionId, DateTime TourDate, DateTime EndTourDate, int GuideId, string code1, string code2, string code3, int TourGroupId, int regionGroupId, int operatorId, int OperatorGroupId, int Direction)
        {
            // create request
            var req = new RestRequest("Report/GetReportDailyTour?VehicleId1={VehicleId1}&VehicleId2={VehicleId2}&TourId={TourId}&RegionId={RegionId}&TourDate={TourDate}&EndTourDate={EndTourDate}&GuideId={GuideId}&code1={code1}&code2={code2}&code3={code3}&TourGroupId={TourGroupId}&regionGroupId={regionGroupId}&operatorId={operatorId}&OperatorGroupId={OperatorGroupId}&Direction={Direction}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            // The two vehicle ids are separate placeholders, so each must be passed on its own,
            // even when only one vehicle matters.
            req.AddUrlSegment("VehicleId1", VehicleId1.ToString());
            req.AddUrlSegment("VehicleId2", VehicleId2.ToString());
            req.AddUrlSegment("TourId", TourId.ToString());
            req.AddUrlSegment("RegionId", RegionId.ToString());
            req.AddUrlSegment("TourDate", TourDate.ToString(DateFormat));
            req.AddUrlSegment("EndTourDate", EndTourDate.ToString(DateFormat));
            req.AddUrlSegment("GuideId", GuideId.ToString());
            req.AddUrlSegment("code1", code1.ToString());
            req.AddUrlSegment("code2", code2.ToString());
            req.AddUrlSegment("code3", code3.ToString());
            req.AddUrlSegment("TourGroupId", TourGroupId.ToString());
            req.AddUrlSegment("regionGroupId", regionGroupId.ToString());
            req.AddUrlSegment("operatorId", operatorId.ToString());
            req.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            // Direction is an int and is sent as is; for example, 1 gives Direction=1.
            req.AddUrlSegment("Direction", Direction.ToString());
            return req;
        }


        /// <summary>
        /// Executes the daily tour request and deserializes the body into ReportDailyTour items.
        /// </summary>
        public List<ReportDailyTour> GetReportDailyTour(int VehicleId1, int VehicleId2, int TourId, int RegionId, DateTime TourDate, DateTime EndTourDate, int GuideId, string code1, string code2, string code3, int TourGroupId, int regionGroupId, int operatorId, int OperatorGroupId, int Direction)
        {
            var request = GetReportDailyTourRestRequest(VehicleId1, VehicleId2, TourId, RegionId, TourDate, EndTourDate, GuideId, code1, code2, code3, TourGroupId, regionGroupId, operatorId, OperatorGroupId, Direction);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReportDailyTour>>(response.Content);
            return ret;
        }

        /// <summary>
        /// Builds a GET for Report/GetReservationId. It takes the same two ints as the
        /// GetOnlyTransferId builder but targets a different route.
        /// </summary>
        private RestRequest GetReservationIdRestRequest(int TrId, int type)
        {
            // create request
            var req = new RestRequest("Report/GetReservationId?TrId={TrId}&type={type}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("TrId", TrId.ToString());
            req.AddUrlSegment("type", type.ToString());
            return req;
        }


        /// <summary>
        /// Returns the reservation ids parsed from the body's JSON array. A JSON null body yields a
        /// null list.
        /// </summary>
        public List<int> GetReservationId(int TrId, int type)
        {
            var request = GetReservationIdRestRequest(TrId, type);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>(response.Content);
            return ret;
        }

        /// <summary>
        /// OperatorGroupId is a string here while OperatorId is an int, so only the group argument
        /// can throw on null.
        /// </summary>
        private RestRequest GetResInvoiceEbControlRestRequest(int buysale, int OperatorId, string OperatorGroupId)
        {
            // create request
            var req = new RestRequest("Report/GetResInvoiceEbControl?buysale={buysale}&OperatorId={OperatorId}&OperatorGroupId={OperatorGroupId}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("buysale", buysale.ToString());
            req.AddUrlSegment("OperatorId", OperatorId.ToString());
            req.AddUrlSegment("OperatorGroupId", OperatorGroupId.ToString());
            return req;
        }


        /// <summary>
        /// Executes the check request and deserializes the body into ResInvoiceEbControl items
        /// after the usual status check.
        /// </summary>
        public List<ResInvoiceEbControl> GetResInvoiceEbControl(int buysale, int OperatorId, string OperatorGroupId)
        {
            var request = GetResInvoiceEbControlRestRequest(buysale, OperatorId, OperatorGroupId);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ResInvoiceEbControl>>(response.Content);
            return ret;
        }

        /// <summary>
        /// The voucher text is placed straight into the query string. A null Voucher throws on
        /// ToString before the request exists.
        /// </summary>
        private RestRequest GetRezIdRestRequest(string Voucher)
        {
            // create request
            var req = new RestRequest("Report/GetRezId?Voucher={Voucher}");
            req.RequestFormat = DataFormat.Json;
            req.JsonSerializer = new JsonSerializer();
            req.AddUrlSegment("Voucher", Voucher.ToString());
            return req;
        }


        /// <summary>
        /// Looks up reservation ids by voucher. The result is a list, so a single voucher may yield
        /// zero, one or several ids, depending on the server's reply.
        /// </summary>
        public List<int> GetRezId(string Voucher)
        {
            var request = GetRezIdRestRequest(Voucher);
            var response = Client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }
            var ret = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>(response.Content);
            return ret;
        }


    }
}
