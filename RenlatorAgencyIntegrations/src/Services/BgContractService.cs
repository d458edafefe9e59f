/*
 * Wraps a remote XML transfer service and the agency's own Client calls for one integration
 * config. GetOnlyTransfers posts a period query through postXMLData and parses each Booking
 * element into an OnlyTransferA2b. CrossValidation then maps the item's company, hotel, flight and
 * vehicle codes to local ids through the Defination lookup lists, and it reshapes the two
 * journeys. SaveOnlyTransfer turns a mapped item into an OnlyTransfer with one customer per
 * passenger, and CreateCustomer fills each passenger's arrival and departure legs from those
 * journeys. UpdatePickupTime sends a confirmation with a pickup time and date through the same XML
 * post.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.Integrations.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    public class BgContractService : ContractBase
    {
        /// <summary>
        /// Only the config constructor sets this field. Every method that reads credentials or
        /// OperatorId needs an instance built that way.
        /// </summary>
        BgIntegrationConfig _config;

        public BgContractService()
            : base()
        { }
        /// <summary>
        /// The direct cast throws InvalidCastException unless the config is a BgIntegrationConfig.
        /// </summary>
        public BgContractService(IIntegrationConfig config)
            : base(config)
        {
            _config = (BgIntegrationConfig)config;
        }

        /// <summary>
        /// The contract's RecId, its HotelId (0 when null) and the configured operator id go to
        /// Client.CreateSeasonPrice.
        /// </summary>
        public override NotificationForWeb CreateContract(Renlator.Agency.Data.Contract contract)
        {
            NotificationForWeb result = new NotificationForWeb();

            var returnMessage = Client.CreateSeasonPrice(contract.RecId, contract.HotelId.GetValueOrDefault(), _config.OperatorId);

            // Only ErrorType 0 counts as success, and only then is the returned message copied
            // into Descriptions. For any other ErrorType the message is dropped and IsSuccess
            // stays as NotificationForWeb sets it by default.
            if (returnMessage.ErrorType == 0)
            {
                result.IsSuccess = true;
                result.Descriptions.Add(new WebMessage { Description = returnMessage.Message });
            }
            return result;
        }

        public override NotificationForWeb CreatePacket(Packet packet)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Result starts as success and is cleared on a missing input, on a false Success element
        /// in the response, or on any exception. Callers read IsSuccess together with Errors.
        /// </summary>
        public NotificationForWeb UpdatePickupTime(OnlyTransferA2b request)
        {
            NotificationForWeb result = new NotificationForWeb();
            result.IsSuccess = true;
            // Both the pickup time and the transfer date are required, because the request body
            // formats both values.
            if (!request.PickupTime.HasValue)
            {
                result.IsSuccess = false;
                result.Errors.Add(new WebMessage { Description = "Uçuş Saati Girilmemiş" });
                return result;
            }
            if (!request.TransferDate.HasValue)
            {
                result.IsSuccess = false;
                result.Errors.Add(new WebMessage { Description = "Uçuş Saati Girilmemiş" });
                return result;
            }

            // Year 1 marks "no flight time found". Any time parsed below lands on 1900-01-01, so
            // the check that follows can tell whether a time was set.
            DateTime isAfterDate = new DateTime(01, 01, 01);

            // Journey2's time takes priority. "14:30" becomes 1900-01-01 14:30, and "14" alone
            // gets minute 0.
            if (request.Journey2 != null && !string.IsNullOrEmpty(request.Journey2.Time))
            {
                var jouney2Values = request.Journey2.Time.Split(':');
                isAfterDate = new DateTime(1900, 01, 01, Convert.ToInt32(jouney2Values[0]), Convert.ToInt32(jouney2Values.Length > 1 ? jouney2Values[1] : "0"), 0);
            }
            // Journey1's time is used only when Journey2 gave none, because a parsed time is never
            // earlier than 1900-01-01.
            if (isAfterDate < new DateTime(1900, 01, 01))
            {
                if (request.Journey1 != null && !string.IsNullOrEmpty(request.Journey1.Time))
                {
                    var jouney1Values = request.Journey1.Time.Split(':');
                    isAfterDate = new DateTime(1900, 01, 01, Convert.ToInt32(jouney1Values[0]), Convert.ToInt32(jouney1Values.Length > 1 ? jouney1Values[1] : "0"), 0);
                }
            }

            // The comparison covers the full DateTime, including the date part of PickupTime. If
            // both fall on 1900-01-01, a flight time of 02:30 with a pickup at 23:00 moves
            // TransferDate back one day. If no flight time was found, year 1 is earlier than any
            // real pickup, so the date also moves back a day.
            if (isAfterDate < request.PickupTime)
                request.TransferDate = request.TransferDate.Value.AddDays(-1);
            try
            {
                // PickUpTime is sent as HHmm with zero padding, so 9:05 becomes "0905". The quoted
                // slashes in the date format keep a literal '/' whatever the current culture's
                // date separator is. Values are joined into the string as they are, without XML
                // escaping.
                string requestValue = "<A2BConf>"
                         + "   <Authentication >"
                         + "     <Email>" + _config.Username + "</Email>"
                         + "     <Password>" + _config.Password + "</Password>   "
                         + "    </Authentication> "
                         + "       <SearchCriteria>"
                         + "        <TransactionID>CB</TransactionID>"
                         + "       <BookingID>" + request.BookingId + "</BookingID>"
                         + "       <Verify>Yes</Verify>"
                         + "       <PickUpTime>" + string.Format("{0}{1}", request.PickupTime.Value.Hour.ToString().PadLeft(2, '0'), request.PickupTime.Value.Minute.ToString().PadLeft(2, '0')) + "</PickUpTime>"
                         + "       <PickUpDate>" + request.TransferDate.Value.ToString("dd'/'MM'/'yyyy") + "</PickUpDate>"
                         + "       <PickUpTimeComment></PickUpTimeComment>"
                         + "       <VerificationNotes></VerificationNotes>"
                         + "       <AlternativePickUpPoint></AlternativePickUpPoint>"
                         + "   </SearchCriteria>"
                         + "</A2BConf>";

                string destinationUrl = "http://www.a2btransfers.com/xmlconf/";
                // postXMLData returns null on a non-OK status. XDocument.Parse then throws, and
                // the catch below turns that into an error entry.
                string vehicles = postXMLData(destinationUrl, requestValue);
                var resultXML = XDocument.Parse(vehicles);
                var root = resultXML.Root;
                // The response must have a Success element holding "true" or "false". A missing
                // element or any other text throws and is reported through the catch.
                var success = Convert.ToBoolean(root.Element("Success").Value);
                if (!success)
                {
                    result.IsSuccess = false;
                    result.Errors.Add(new WebMessage { Description = "Uçuş Saati Güncellenemedi" });
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the network call, the parsing or the conversions,
                // becomes an error whose text is the exception message rather than a thrown
                // exception.
                result.IsSuccess = false;
                result.Errors.Add(new WebMessage { Description = ex.Message });
            }
            return result;
        }

        /// <summary>
        /// Unlike UpdatePickupTime, nothing here is caught. A failed post, a missing required
        /// element or an unparsable number or date throws to the caller.
        /// </summary>
        public List<OnlyTransferA2b> GetOnlyTransfers(OnlyTransferA2Request request)
        {
            // Period dates are sent as yyyyMMdd, and the transaction id and period type are sent
            // as given.
            string requestValue = "<A2BConf>"
                                      + "   <Authentication >"
                                      + "     <Email>" + _config.Username + "</Email>"
                                      + "     <Password>" + _config.Password + "</Password>   "
                                      + "    </Authentication> "
                                      + "       <SearchCriteria>"
                                      + "        <TransactionID>" + request.TranscationId + "</TransactionID>"
                                      + "       <PeriodFrom>" + request.BeginDate.ToString("yyyyMMdd") + "</PeriodFrom>"
                                      + "       <PeriodTo>" + request.EndDate.ToString("yyyyMMdd") + "</PeriodTo>"
                                      + "       <PeriodType>" + request.PeriodType + "</PeriodType>"
                                      + "       <FormatType>P2P</FormatType>"
                                      + "   </SearchCriteria>"
                                      + "</A2BConf>";

            string destinationUrl = "http://www.a2btransfers.com/xmlconf/";
            string response = postXMLData(destinationUrl, requestValue);
            var resultXML = XDocument.Parse(response);
            var root = resultXML.Root;

            // Booking-level elements are required, and a missing one throws NullReferenceException
            // on .Value. Journey sub-elements other than Date fall back to "". An empty Date
            // becomes 1900-01-01 for Journey1 and year 1 for Journey2. Price is parsed with
            // invariant culture, so "12.50" reads the same on any thread culture, while the other
            // Convert calls use the current culture. Each journey is null when its element is
            // absent.
            var result = root.Elements("Booking").Select(f => new OnlyTransferA2b
            {
                BookingId = f.Attribute("ref").Value,
                Booking_Status = f.Element("Booking_Status").Value,
                Booking_date = Convert.ToDateTime(f.Element("Booking_date").Value),
                Company = f.Element("Company").Value,
                Customer_name = f.Element("Customer_name").Value,
                NumberOfVehicles = f.Element("NumberOfVehicles").Value,
                CustomerMobile = f.Element("CustomerMobile").Value,
                Vehicle = f.Element("Vehicle").Value,
                TransferType = f.Element("TransferType").Value,
                SpecificLocation = f.Element("SpecificLocation").Value,
                AdditionalAddressInfo1 = f.Element("AdditionalAddressInfo1").Value,
                AdditionalAddressInfo2 = f.Element("AdditionalAddressInfo2").Value,
                Passengers = Convert.ToInt32(f.Element("Passengers").Value),
                Adults = Convert.ToInt32(f.Element("Adults").Value),
                Children = Convert.ToInt32(f.Element("Children").Value),
                Infants = Convert.ToInt32(f.Element("Infants").Value),
                Price = Convert.ToDouble(f.Element("Price").Value, System.Globalization.CultureInfo.InvariantCulture),
                Journey1 = f.Elements("Journey1").Select(r => new Journey
                {
                    StartingPointType = r.Element("StartingPointType") != null ? r.Element("StartingPointType").Value : "",
                    Date = r.Element("Date").Value != "" ? Convert.ToDateTime(r.Element("Date").Value) : new DateTime(1900, 01, 01),
                    From = r.Element("From") != null ? r.Element("From").Value : "",
                    To = r.Element("To") != null ? r.Element("To").Value : "",
                    Time = r.Element("Time") != null ? r.Element("Time").Value : "",
                    GatewayFrom = r.Element("GatewayFrom") != null ? r.Element("GatewayFrom").Value : "",
                    GatewayTo = r.Element("GatewayTo") != null ? r.Element("GatewayTo").Value : "",
                    GatewayInfo = r.Element("GatewayInfo") != null ? r.Element("GatewayInfo").Value : ""
                }).FirstOrDefault(),
                Journey2 = f.Elements("Journey2").Select(r => new Journey
                {
                    StartingPointType = r.Element("StartingPointType") != null ? r.Element("StartingPointType").Value : "",
                    Date = r.Element("Date").Value != "" ? Convert.ToDateTime(r.Element("Date").Value) : new DateTime(001, 01, 01),
                    From = r.Element("From") != null ? r.Element("From").Value : "",
                    To = r.Element("To") != null ? r.Element("To").Value : "",
                    Time = r.Element("Time") != null ? r.Element("Time").Value : "",
                    GatewayFrom = r.Element("GatewayFrom") != null ? r.Element("GatewayFrom").Value : "",
                    GatewayTo = r.Element("GatewayTo") != null ? r.Element("GatewayTo").Value : "",
                    GatewayInfo = r.Element("GatewayInfo") != null ? r.Element("GatewayInfo").Value : ""
                }).FirstOrDefault()
            }).ToList();

            // The operator list is fetched once per call and shared by every item's
            // cross-validation.
            List<Operator> operators = Client.GetOperatorlist();
            foreach (OnlyTransferA2b item in result)
            {
                CrossValidation(item, operators);
            }
            return result;

        }

        /// <summary>
        /// Each lookup that fails appends a marker to Description rather than stopping, so one item
        /// can collect several markers. Ids that are not found keep their existing values.
        /// </summary>
        private void CrossValidation(OnlyTransferA2b item, List<Operator> operators)
        {
            // Company is matched against the operator's Code3. With no match, OperatorId stays at
            // its existing value, which the zero check below reports.
            var vcompany = operators.FirstOrDefault(r => r.Code3 == item.Company);
            if (vcompany != null)
                item.OperatorId = vcompany.RecId;
            var vHotel = Defination.CrossHotels.FirstOrDefault(r => r.OperatorHotelCode == item.SpecificLocation);
            if (vHotel != null)
                item.HotelId = vHotel.HotelRecId;
            else
                item.Description += ",Otel bulunmadı";

            if (item.OperatorId == 0)
                item.Description += "Operator  ";

            // Journey1 is read without a null check, so every booking reaching this point must
            // have had a Journey1 element.
            var vJourney1Ari = Defination.CrossFlight.FirstOrDefault(r => r.OperatorFlight == item.Journey1.GatewayInfo);
            if (vJourney1Ari == null)
                item.Description += ",Geliş Uçak";
            else
                item.Journey1.FlightId = vJourney1Ari.FlightId.GetValueOrDefault();


            // The return leg's flight is looked up only when TransferType is exactly "RETURN",
            // matched case-sensitively.
            if (item.TransferType == "RETURN")
            {
                var vJourney2Ari = Defination.CrossFlight.FirstOrDefault(r => r.OperatorFlight == item.Journey2.GatewayInfo);
                if (vJourney2Ari == null)
                    item.Description += ",Dönüş Uçak";
                else
                    item.Journey2.FlightId = vJourney2Ari.FlightId.GetValueOrDefault();
            }
            // The Vehicle text selects the local transfer type.
            var transferType = Defination.CrossTransferTypes.FirstOrDefault(r => r.OperatorTransferType == item.Vehicle);
            if (transferType == null)
                item.Description += ",Transfer Tipi";
            else
                item.TransferTypeId = transferType.TransferTypeId.GetValueOrDefault();

            // A one-way booking starting with "RT" is treated as a departure only. Its journey
            // moves into Journey2, starting from the hotel location, and Journey1 is replaced by a
            // new Journey. CreateCustomer keys arrival fields on Journey1.From, so this branch
            // decides which legs the passengers get.
            if (item.TransferType != "RETURN" && item.Journey1.StartingPointType == "RT")
            {
                item.Journey2 = item.Journey1.Clone() as Journey;
                item.Journey1 = new Journey();
                item.Journey2.From = item.SpecificLocation;
            }
            else
            {
                // Otherwise the first leg ends at the hotel. A one-way booking copies its date
                // into Journey2, which SaveOnlyTransfer uses as EndDate. A return booking starts
                // its second leg at the hotel.
                item.Journey1.To = item.SpecificLocation;

                if (item.TransferType != "RETURN")
                    item.Journey2.Date = item.Journey1.Date;
                else
                    item.Journey2.From = item.SpecificLocation;
            }
        }

        /// <summary>
        /// Builds one passenger with the booking's customer name and a fixed last name. A non-empty
        /// Journey2.From adds a paid departure leg from the hotel to Journey2's flight. A non-empty
        /// Journey1.From adds a paid arrival leg from Journey1's flight to the hotel. Both legs use
        /// the item's TransferTypeId.
        /// </summary>
        private OnlyTransferCustomer CreateCustomer(string title, byte? age, OnlyTransferA2b item, int customerStartId)
        {
            OnlyTransferCustomer variable = new OnlyTransferCustomer { State = State.Added };
            variable.CustomerId = customerStartId;
            variable.Customer = new Customer();
            variable.Customer.RecId = customerStartId;
            variable.Customer.State = State.Added;
            variable.Customer.FirstName = item.Customer_name;
            variable.Customer.LastName = "lastname";
            variable.Customer.Titler = title;
            variable.Customer.Age = age;
            variable.Customer.PassNo = string.Empty;
            variable.Customer.PassSerialNo = string.Empty;
            // Journey2 is dereferenced directly, so the item must carry both journeys. After
            // CrossValidation that holds only when the booking supplied the elements it relies on.
            if (!string.IsNullOrEmpty(item.Journey2.From))
            {
                variable.DepFreeTransfer = (byte)0;
                variable.DepFromHotelId = item.HotelId;
                variable.DepTransfer = (byte)1;
                variable.DepTransferType = item.TransferTypeId;
                variable.DepTransferDate = item.Journey2.Date;
                variable.DepToFlightId = item.Journey2.FlightId;
            }
            if (!string.IsNullOrEmpty(item.Journey1.From))
            {
                variable.ArrFreeTransfer = (byte)0;
                variable.ArrFromFlightId = item.Journey1.FlightId;
                variable.ArrToHotelId = item.HotelId;
                variable.ArrTransfer = (byte)1;
                variable.ArrTransferDate = item.Journey1.Date;
                variable.ArrTransferType = item.TransferTypeId;
            }
            return variable;
        }

        /// <summary>
        /// Expects an item already passed through CrossValidation, because OperatorId, HotelId,
        /// flight ids and the journey layout come from there.
        /// </summary>
        public returnMessage SaveOnlyTransfer(OnlyTransferA2b item)
        {


            // The authority entry for the "OnlyTransferList" form is fetched once and kept in
            // Defination.Authority for later calls. If no entry matches, reading RecId below
            // throws.
            if (Defination.Authority == null)
                Defination.Authority = Client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "OnlyTransferList");

            OnlyTransfer variable = new OnlyTransfer();
            variable.Voucher = item.BookingId;
            variable.OperatorId = item.OperatorId;
            variable.BeginDate = item.Journey1.Date;
            variable.EndDate = item.Journey2.Date;
            variable.State = State.Added;
            variable.Authority = Defination.Authority.RecId;
            variable.Remark = item.SpecificLocation;
            //Yetişkin
            int customerStartId = int.MinValue;
            // Ids count up from int.MinValue across adults, children and infants, so each new
            // customer in this transfer gets a distinct id. For example, 2 adults and 1 child get
            // MinValue, MinValue+1 and MinValue+2.
            for (int i = 0; i < item.Adults; i++)
            {
                OnlyTransferCustomer adult = CreateCustomer("Mr", null, item, customerStartId);
                adult.OnlyTransferId = variable.RecId;
                variable.OnlyTransferCustomers.Add(adult);
                customerStartId += 1;
            }

            //Çocuk
            for (int i = 0; i < item.Children; i++)
            {
                OnlyTransferCustomer child = CreateCustomer("Chd", 7, item, customerStartId);
                child.OnlyTransferId = variable.RecId;
                variable.OnlyTransferCustomers.Add(child);
                customerStartId += 1;
            }

            //Bebek
            for (int i = 0; i < item.Infants; i++)
            {
                OnlyTransferCustomer baby = CreateCustomer("Inf", 0, item, customerStartId);
                baby.OnlyTransferId = variable.RecId;
                variable.OnlyTransferCustomers.Add(baby);
                customerStartId += 1;
            }

            // The whole transfer, with all its customers, is sent in one call, and Client's reply
            // is returned unchanged.
            returnMessage result = Client.UpdateOnlyTransfer(variable);

            return result;
        }

        /// <summary>
        /// Returns the response body only for HTTP 200. Callers must handle null from any other
        /// status that does not already throw from GetResponse.
        /// </summary>
        public string postXMLData(string destinationUrl, string requestXml)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(destinationUrl);
            // The body is encoded as ASCII, so any character outside that range is sent as '?',
            // while the header declares utf-8.
            byte[] bytes = Encoding.ASCII.GetBytes(requestXml);
            request.ContentType = "text/xml; encoding='utf-8'";
            request.ContentLength = bytes.Length;
            request.Method = "POST";
            // The body must be written and the stream closed before GetResponse is called, or the
            // request is not completed.
            System.IO.Stream requestStream = request.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();

            // The using blocks dispose the response and the reader, including on the early return.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        return reader.ReadToEnd();
                }
            }
            return null;
        }

        /// <summary>
        /// This integration does not support stop-sale creation, and the call always throws.
        /// </summary>
        public override NotificationForWeb CreateRenlatorStopSale(ResStopSale stopSale)
        {
            throw new Exception();
        }

        /// <summary>
        /// Stop-sale creation always throws NotSupportedException here, like CreatePacket.
        /// </summary>
        public override NotificationForWeb CreateStopSale(StopSaleInfo stopSale)
        {
            throw new NotSupportedException();
        }
    }
}
