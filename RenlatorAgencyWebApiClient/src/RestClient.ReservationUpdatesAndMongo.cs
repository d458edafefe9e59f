/*
 * Wraps web API endpoints for reservations, tour plans, packet tours, action logs, Mongo-backed
 * price and log data, and user login as synchronous RestSharp calls on Client. Most public methods
 * follow one path. A private builder creates a RestRequest, using URL segments for GET and a JSON
 * body for POST or PUT. The public method executes it, passes any non-OK response to HandleError,
 * and decodes the body with Newtonsoft.Json into its return type. UpdateReservation also saves
 * failed updates as XML files under TempPath\ReservationError, and ReTryToSaveActionForXml reads
 * such a file back and replays it through UpdateReservation.
 */
using RestSharp;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using System.Collections.Generic;
using Renlator.Agency.Framework;
using Renlator.Agency.Calnevex.Data;
using System;
using System.Xml;
using System.IO;
using System.Linq;

namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        /// <summary>
        /// Fetches a connection string from the server using the request from
        /// GetConnecttionStringFromDbRestRequest; the body is decoded as one JSON string literal,
        /// so a quoted value comes back as its unquoted text.
        /// </summary>
        public string GetConnecttionStringFromDb()
        {

            RestRequest request = GetConnecttionStringFromDbRestRequest();

            IRestResponse response = Client.Execute(request);
            // Non-OK statuses go to HandleError; the deserialization below runs only if
            // HandleError returns, and the same pattern follows in the methods below.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            string result = JsonConvert.DeserializeObject<string>(response.Content);
            return result;
        }


        /// <summary>
        /// Builds a GET in which AddUrlSegment replaces {reservationId} in the resource template,
        /// so 42 gives Tour/CreateTourPlanForReservation?reservationId=42.
        /// </summary>
        private RestRequest CreateTourPlanForReservationRestRequest(int reservationId)
        {
            RestRequest restRequest = new RestRequest("Tour/CreateTourPlanForReservation?reservationId={reservationId}", Method.GET, DataFormat.Xml);
            // This overrides the DataFormat.Xml given to the constructor, so the request format is
            // JSON; every builder below does the same.
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("reservationId", reservationId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Asks the server to create a tour plan for one reservation id and returns the
        /// returnMessage decoded from the response.
        /// </summary>
        public returnMessage CreateTourPlanForReservation(int reservationId)
        {
            RestRequest request = CreateTourPlanForReservationRestRequest(reservationId);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }

        /// <summary>
        /// POST whose JSON body is the whole Reservation object.
        /// </summary>
        private RestRequest ApplyTourPlanForReservationRestRequest(Reservation oReservation)
        {
            RestRequest restRequest = new RestRequest("Tour/ApplyTourPlanForReservation", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(oReservation);
            return restRequest;
        }
        /// <summary>
        /// Sends the full reservation rather than an id, unlike CreateTourPlanForReservation, and
        /// returns the decoded returnMessage.
        /// </summary>
        public returnMessage ApplyTourPlanForReservation(Reservation reservation)
        {
            RestRequest request = ApplyTourPlanForReservationRestRequest(reservation);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;
        }


        /// <summary>
        /// PUT builder used by UpdateReservation, which also reads the body of this request through
        /// GetBodyJson for its error log.
        /// </summary>
        private RestRequest UpdateReservationRestRequest(Reservation oReservation)
        {
            RestRequest restRequest = new RestRequest("Reservation/UpdateReservation", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(oReservation);
            return restRequest;
        }

        /// <summary>
        /// Turns an ActionLogRequest into an XmlDocument by XML-serializing it to a string and
        /// parsing that string. UpdateReservation saves the result as an error file, and
        /// ReTryToSaveActionForXml reads it back with an ActionLogRequest serializer.
        /// </summary>
        public XmlDocument GetEntityXml(ActionLogRequest parameters)
        {

            StringWriter oStringWriter = new StringWriter();
            XmlDocument XmlDocument = new XmlDocument();
            XmlDocument oXmlDocument = XmlDocument;
            XmlTextWriter oXmlTextWriter = new XmlTextWriter(oStringWriter);
            // The serializer is built for the runtime type of parameters, so a subclass instance
            // is written with its own members.
            System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(parameters.GetType());
            x.Serialize(oStringWriter, parameters);
            string xmlString = oStringWriter.ToString();

            oXmlDocument.LoadXml(xmlString);
            return oXmlDocument;
        }

        /// <summary>
        /// Sends a reservation update. On a non-OK response it can first save the outgoing body and
        /// the server's reply as an XML file so the update can be replayed later; it then calls
        /// HandleError.
        /// </summary>
        public returnMessage UpdateReservation(Reservation oReservation)
        {
            var request = UpdateReservationRestRequest(oReservation);
            var content = "";
            var fileName = "";
            ActionLogRequest parameters = null;
            // The log record is prepared only when the request carries parameters; without it, a
            // failure skips the file write and goes straight to HandleError.
            if (request.Parameters.Any())
            {
                parameters = new ActionLogRequest();
                // Content keeps whatever GetBodyJson returns for this request;
                // ReTryToSaveActionForXml later parses that text back into a Reservation.
                parameters.Content = GetBodyJson(request);
                parameters.UserName = UserName;
                parameters.MethodName = "UpdateReservation";
                // Name takes the voucher and becomes part of the error file name; for a null
                // reservation it is not assigned here.
                if (oReservation != null)
                {
                    parameters.Name = oReservation.Voucher;
                }
            }
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // A file is written only when a log record exists and TempPath is non-empty.
                if (parameters != null && !string.IsNullOrEmpty(TempPath))
                {
                    // The subfolder is created on the first failure and left in place afterwards.
                    if (!Directory.Exists(TempPath + "\\ReservationError"))
                    {
                        Directory.CreateDirectory(TempPath + "\\ReservationError");
                    }
                    // Year, month, day and second are joined with no separators or padding. For
                    // voucher V1 with month 11, day 2 and second 9, the name is V1_ followed by
                    // the year, then 1129, with .xml appended.
                    var _fileName = string.Format("{0}\\ReservationError\\{1}_{2}{3}{4}{5}.xml", TempPath, parameters.Name, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Second);
                    // The server's response body goes into Description and the local time into
                    // RecordDate before serializing, so the file holds both what was sent and what
                    // came back.
                    parameters.Description = response.Content;
                    parameters.RecordDate = DateTime.Now;
                    var doc = GetEntityXml(parameters);
                    doc.Save(_fileName);
                }
                HandleError(response);
            }


            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;



        }

        /// <summary>
        /// Replays a failed update from a file written by UpdateReservation. It reads the XML,
        /// deserializes it as ActionLogRequest, parses its Content as Reservation JSON and sends
        /// that through UpdateReservation, returning that call's result.
        /// </summary>
        public returnMessage ReTryToSaveActionForXml(string filePath)
        {
            returnMessage returnMessage = new returnMessage();
            // A missing path returns at once with ErrorType 1 and "File not found", and no request
            // is sent.
            if (!File.Exists(filePath))
            {
                returnMessage.ErrorType = 1;
                returnMessage.Message = "File not found";
                return returnMessage;
            }

            string xml = File.ReadAllText(filePath);
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Renlator.Agency.Data.ActionLogRequest));
            // This instance is replaced by the deserialized one inside the using block.
            ActionLogRequest oActivitiLogRequest = new ActionLogRequest();
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                oActivitiLogRequest = (Renlator.Agency.Data.ActionLogRequest)serializer.Deserialize(reader);
            }
            // If the replay fails again, UpdateReservation may write another error file under
            // TempPath; this method neither moves nor deletes the file it read.
            Reservation oReservation = JsonConvert.DeserializeObject<Reservation>(oActivitiLogRequest.Content);
            returnMessage = this.UpdateReservation(oReservation);
            return returnMessage;



        }

        /// <summary>
        /// PUT builder whose JSON body is the ProductGroupRequest.
        /// </summary>
        private RestRequest UpdateProductGroupCodesRestRequest(ProductGroupRequest request)
        {
            RestRequest restRequest = new RestRequest("Reservation/UpdateProductGroupCodes", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Sends the product group request to Reservation/UpdateProductGroupCodes and returns the
        /// decoded returnMessage.
        /// </summary>
        public returnMessage UpdateProductGroupCodes(ProductGroupRequest request)
        {
            RestRequest restRequest = UpdateProductGroupCodesRestRequest(request);

            IRestResponse response = Client.Execute(restRequest);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return result;


        }


        /// <summary>
        /// PUT builder whose body is the given ReservationDetail object, despite the parameter's
        /// name.
        /// </summary>
        private RestRequest UpdateReservationDetailRestRequest(ReservationDetail oReservation)
        {



            RestRequest restRequest = new RestRequest("Reservation/UpdateReservationDetail", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(oReservation);
            return restRequest;
        }

        /// <summary>
        /// Updates one ReservationDetail on the server and returns the decoded returnMessage.
        /// </summary>
        public returnMessage UpdateReservationDetail(ReservationDetail oReservation)
        {


            RestRequest request = UpdateReservationDetailRestRequest(oReservation);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;


        }

        /// <summary>
        /// Wraps the calc row and the source info into one UpdateReservationChangedServiceRequest,
        /// so both travel as a single JSON body in one PUT.
        /// </summary>
        private RestRequest UpdateReservationChangedServiceRestRequest(InvoiceCalcRow oCalcRow, ReservationSourceInfo oDetail)
        {



            RestRequest restRequest = new RestRequest("Reservation/UpdateReservationChangedService", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            UpdateReservationChangedServiceRequest request = new UpdateReservationChangedServiceRequest() { oCalcRow = oCalcRow, oDetail = oDetail };
            restRequest.AddBody(request);
            return restRequest;
        }

        /// <summary>
        /// Returns an InvoiceCalcObject decoded from the response body, rather than a returnMessage
        /// like the other update calls.
        /// </summary>
        public InvoiceCalcObject UpdateReservationChangedService(InvoiceCalcRow oCalcRow, ReservationSourceInfo oDetail)
        {
            RestRequest request = UpdateReservationChangedServiceRestRequest(oCalcRow, oDetail);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            InvoiceCalcObject result = JsonConvert.DeserializeObject<InvoiceCalcObject>(response.Content);
            return result;

        }


        /// <summary>
        /// Packs every filter into one GetReservationsRequest sent as a POST body, so the operators
        /// and ballons lists need no query-string encoding.
        /// </summary>
        private RestRequest GetReservationsForOutgoingRestRequest(DateTime checkinDateBegin,
        DateTime checkinDateEnd,
        DateTime checkOutDateBegin,
        DateTime checkOutDateEnd,
        DateTime recordDateBegin,
        DateTime recorDateEnd,
        string voucherNo,
        string reservationType,
            bool withoutDetail,
        List<int> operators, int operatorGroupId, bool drectHotel, List<int> ballons)
        {



            RestRequest restRequest = new RestRequest("Reservation/GetReservationsForOutgoing", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            GetReservationsRequest request = new GetReservationsRequest()
            {
                checkinDateBegin = checkinDateBegin,
                checkinDateEnd = checkinDateEnd,
                checkOutDateBegin = checkOutDateBegin,
                checkOutDateEnd = checkOutDateEnd,
                recordDateBegin = recordDateBegin,
                recorDateEnd = recorDateEnd,
                voucherNo = voucherNo,
                reservationType = reservationType,
                withoutDetail = withoutDetail,
                operators = operators,
                operatorGroupId = operatorGroupId,
                drectHotel = drectHotel,
                ballons = ballons
            };
            restRequest.AddBody(request);
            return restRequest;
        }
        /// <summary>
        /// Queries reservations by the given check-in, check-out and record date ranges, voucher,
        /// type and operator filters, passing each argument through unchanged to the builder, and
        /// returns the decoded list.
        /// </summary>
        public List<ReservationInfo> GetReservationsForOutgoing(DateTime checkinDateBegin,
DateTime checkinDateEnd,
DateTime checkOutDateBegin,
DateTime checkOutDateEnd,
DateTime recordDateBegin,
DateTime recorDateEnd,
string voucherNo,
string reservationType,
    bool withoutDetail,
    List<int> operators, int operatorGroupId, bool drectHotel, List<int> ballons)
        {
            RestRequest request = GetReservationsForOutgoingRestRequest(checkinDateBegin,
checkinDateEnd,
checkOutDateBegin,
checkOutDateEnd,
recordDateBegin,
recorDateEnd,
voucherNo,
reservationType,
withoutDetail,
operators, operatorGroupId, drectHotel, ballons);



            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            // A JSON null body yields a null list rather than an empty one.
            List<ReservationInfo> result = JsonConvert.DeserializeObject<List<ReservationInfo>>(response.Content);

            return result;




        }

        /// <summary>
        /// POST builder whose JSON body is the ActionLogItemFilter.
        /// </summary>
        private RestRequest GetActionLogListRequest(ActionLogItemFilter filter)
        {



            RestRequest restRequest = new RestRequest("Reservation/GetActionLogList", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(filter);
            return restRequest;
        }
        /// <summary>
        /// Reads the action log entries that match the filter and returns them as a decoded list.
        /// </summary>
        public List<ActionLogItem> GetActionLogList(ActionLogItemFilter filter)
        {
            RestRequest request = GetActionLogListRequest(filter);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<ActionLogItem> result = JsonConvert.DeserializeObject<List<ActionLogItem>>(response.Content);

            return result;


        }



        #region PacketTour
        /// <summary>
        /// PUT builder whose JSON body is the PacketTour.
        /// </summary>
        private RestRequest UpdatePacketTourRestRequest(PacketTour oPacketTour)
        {



            RestRequest restRequest = new RestRequest("Tour/UpdatePacketTour", Method.PUT, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddBody(oPacketTour);
            return restRequest;
        }
        /// <summary>
        /// Sends the packet tour to Tour/UpdatePacketTour and returns the decoded returnMessage.
        /// </summary>
        public returnMessage UpdatePacketTour(PacketTour oPacketTour)
        {


            RestRequest request = UpdatePacketTourRestRequest(oPacketTour);

            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;


        }

        /// <summary>
        /// Both ids are substituted into the query, so TourId 5 and RecId 0 give
        /// Tour/GetPacketTourList?TourId=5&amp;RecId=0.
        /// </summary>
        private RestRequest GetPacketTourListRestRequest(int TourId, int RecId)
        {

            RestRequest restRequest = new RestRequest("Tour/GetPacketTourList?TourId={TourId}&RecId={RecId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("TourId", TourId.ToString());
            restRequest.AddUrlSegment("RecId", RecId.ToString());

            return restRequest;
        }
        /// <summary>
        /// Returns the packet tours for the given ids, decoded from the JSON array in the response.
        /// </summary>
        public List<PacketTour> GetPacketTourList(int TourId, int RecId)
        {
            RestRequest request = GetPacketTourListRestRequest(TourId, RecId);
            IRestResponse response = Client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<PacketTour> result = JsonConvert.DeserializeObject<List<PacketTour>>(response.Content);

            return result;
        }

        #endregion


        /// <summary>
        /// GET whose single value is substituted for {value} in the query template.
        /// </summary>
        private RestRequest GetDataForB2cRequest(string value)
        {
            RestRequest restRequest = new RestRequest("Integratiion/GetData?value={value}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();

            restRequest.AddUrlSegment("value", value);
            return restRequest;
        }
        /// <summary>
        /// The body is decoded straight into a DataTable with no status check. Each object in the
        /// returned JSON array becomes a row, and its property names become the columns.
        /// </summary>
        public System.Data.DataTable GetDataForB2c(string value)
        {
            RestRequest request = GetDataForB2cRequest(value);

            IRestResponse response = Client.Execute(request);
            System.Data.DataTable result = JsonConvert.DeserializeObject<System.Data.DataTable>(response.Content);
            return result;
        }


        /// <summary>
        /// POST with no body.
        /// </summary>
        private RestRequest RenameCollectionOnMongoRequest()
        {
            RestRequest restRequest = new RestRequest("Integratiion/RenameCollectionOnMongo", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }
        /// <summary>
        /// Sets Client.Timeout to 600000 ms, which is ten minutes, before executing the request.
        /// </summary>
        public returnMessage RenameCollectionOnMongo()
        {
            Client.Timeout = 600000;
            RestRequest request = RenameCollectionOnMongoRequest();
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return result;


        }


        /// <summary>
        /// POST builder whose JSON body is the HotelPriceParameter.
        /// </summary>
        private RestRequest DeleteDocumentRequest(HotelPriceParameter request)
        {
            RestRequest restRequest = new RestRequest("Integratiion/DeleteDocument", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(request);

            return restRequest;
        }
        /// <summary>
        /// Posts the parameter to Integratiion/DeleteDocument with a ten-minute timeout and returns
        /// the decoded returnMessage.
        /// </summary>
        public returnMessage DeleteDocument(HotelPriceParameter request)
        {
            Client.Timeout = 600000;
            RestRequest restRequest = DeleteDocumentRequest(request);
            IRestResponse response = Client.Execute(restRequest);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return result;
        }


        /// <summary>
        /// The whole list is sent as one JSON array body.
        /// </summary>
        private RestRequest SaveMongoLogsRequest(List<MongoLog> logs)
        {
            RestRequest restRequest = new RestRequest("Integratiion/SaveMongoLogs", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(logs);
            return restRequest;
        }
        /// <summary>
        /// Sends every given MongoLog in a single request with a ten-minute timeout.
        /// </summary>
        public returnMessage SaveMongoLogs(List<MongoLog> logs)
        {
            Client.Timeout = 600000;
            RestRequest request = SaveMongoLogsRequest(logs);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return result;


        }



        /// <summary>
        /// GET with no parameters.
        /// </summary>
        private RestRequest DeleteMongoRequestsRequest()
        {
            RestRequest restRequest = new RestRequest("Integratiion/DeleteMongoRequests", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            return restRequest;
        }
        /// <summary>
        /// Calls Integratiion/DeleteMongoRequests with a ten-minute timeout and returns the decoded
        /// returnMessage.
        /// </summary>
        public returnMessage DeleteMongoRequests()
        {
            Client.Timeout = 600000;
            RestRequest request = DeleteMongoRequestsRequest();
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);

            return result;


        }


        /// <summary>
        /// Builder for CreateSeasonPriceOnMongo, whose public method appears further down.
        /// </summary>
        private RestRequest CreateSeasonPriceOnMongoRequest(HotelPriceParameter param)
        {
            RestRequest restRequest = new RestRequest("Integratiion/CreateSeasonPriceOnMongo", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(param);
            return restRequest;
        }


        /// <summary>
        /// POST builder whose JSON body is the HotelPriceParameter used as the price query.
        /// </summary>
        private RestRequest GetSeasonPriceOnMongoRequest(HotelPriceParameter param)
        {
            RestRequest restRequest = new RestRequest("Integratiion/GetSeasonPriceOnMongo", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(param);
            return restRequest;
        }
        /// <summary>
        /// Decodes the response as a list of HotelPriceLight, using a ten-minute timeout.
        /// </summary>
        public List<HotelPriceLight> GetSeasonPriceOnMongo(HotelPriceParameter param)
        {

            Client.Timeout = 600000;

            RestRequest request = GetSeasonPriceOnMongoRequest(param);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<HotelPriceLight> result = JsonConvert.DeserializeObject<List<HotelPriceLight>>(response.Content);
            return result;


        }

        /// <summary>
        /// Both dates are formatted with DateFormat before substitution, so the server gets that
        /// fixed format rather than the culture-dependent default of DateTime.ToString.
        /// </summary>
        private RestRequest GetLogsFromMongoRequest(DateTime beginDate, DateTime endDate)
        {
            RestRequest restRequest = new RestRequest("Integratiion/GetLogsFromMongo?beginDate={beginDate}&endDate={endDate}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("beginDate", beginDate.ToString(DateFormat));
            restRequest.AddUrlSegment("endDate", endDate.ToString(DateFormat));
            return restRequest;
        }
        /// <summary>
        /// Reads the MongoLog entries between the two dates with a ten-minute timeout.
        /// </summary>
        public List<MongoLog> GetLogsFromMongo(DateTime beginDate, DateTime endDate)
        {
            Client.Timeout = 600000;
            RestRequest request = GetLogsFromMongoRequest(beginDate, endDate);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<MongoLog> result = JsonConvert.DeserializeObject<List<MongoLog>>(response.Content);

            return result;
        }



        /// <summary>
        /// Uses 900000 ms, which is fifteen minutes. Only this method and CreateTodayPriceOnMongo
        /// use this longer timeout.
        /// </summary>
        public returnMessage CreateSeasonPriceOnMongo(HotelPriceParameter param)
        {

            Client.Timeout = 900000;
            RestRequest request = CreateSeasonPriceOnMongoRequest(param);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;


        }


        /// <summary>
        /// POST builder whose JSON body is the HotelPriceParameter.
        /// </summary>
        private RestRequest CreateTodayPriceOnMongoRequest(HotelPriceParameter param)
        {
            RestRequest restRequest = new RestRequest("Integratiion/CreateTodayPriceOnMongo", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(param);
            return restRequest;
        }
        /// <summary>
        /// Calls Integratiion/CreateTodayPriceOnMongo with a fifteen-minute timeout and returns the
        /// decoded returnMessage.
        /// </summary>
        public returnMessage CreateTodayPriceOnMongo(HotelPriceParameter param)
        {

            Client.Timeout = 900000;
            RestRequest request = CreateTodayPriceOnMongoRequest(param);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;


        }


        /// <summary>
        /// POST builder whose JSON body is the HotelPriceParameter.
        /// </summary>
        private RestRequest CreateSeasonPriceWithParamRequest(HotelPriceParameter param)
        {
            RestRequest restRequest = new RestRequest("Integratiion/CreateSeasonPriceWithParam", Method.POST, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddBody(param);
            return restRequest;
        }
        /// <summary>
        /// Calls Integratiion/CreateSeasonPriceWithParam with a ten-minute timeout and returns the
        /// decoded returnMessage.
        /// </summary>
        public returnMessage CreateSeasonPriceWithParam(HotelPriceParameter param)
        {

            Client.Timeout = 600000;
            RestRequest request = CreateSeasonPriceWithParamRequest(param);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;


        }


        /// <summary>
        /// Three ids are substituted into the query, so contract 10, hotel 20 and user 3 give
        /// Integratiion/CreateSeasonPrice?contractId=10&amp;hotelId=20&amp;userId=3.
        /// </summary>
        private RestRequest CreateSeasonPriceRestRequest(int contractId, int hotelId, int userId)
        {
            RestRequest restRequest = new RestRequest("Integratiion/CreateSeasonPrice?contractId={contractId}&hotelId={hotelId}&userId={userId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("contractId", contractId.ToString());
            restRequest.AddUrlSegment("hotelId", hotelId.ToString());
            restRequest.AddUrlSegment("userId", userId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Calls the season price endpoint for one contract and hotel with a ten-minute timeout and
        /// returns the decoded returnMessage.
        /// </summary>
        public returnMessage CreateSeasonPrice(int contractId, int hotelId, int userId)
        {

            Client.Timeout = 600000;
            RestRequest request = CreateSeasonPriceRestRequest(contractId, hotelId, userId);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            returnMessage result = JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return result;


        }





        /// <summary>
        /// Same query shape as CreateSeasonPriceRestRequest, but aimed at
        /// Integratiion/CreateHotelPrice.
        /// </summary>
        private RestRequest CreateHotelPriceRestRequest(int contractId, int hotelId, int userId)
        {
            RestRequest restRequest = new RestRequest("Integratiion/CreateHotelPrice?contractId={contractId}&hotelId={hotelId}&userId={userId}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("contractId", contractId.ToString());
            restRequest.AddUrlSegment("hotelId", hotelId.ToString());
            restRequest.AddUrlSegment("userId", userId.ToString());
            return restRequest;
        }
        /// <summary>
        /// Unlike CreateSeasonPrice, this decodes the response as a list of BgHotelPrice.
        /// </summary>
        public List<BgHotelPrice> CreateHotelPrice(int contractId, int hotelId, int userId)
        {

            Client.Timeout = 600000;
            RestRequest request = CreateHotelPriceRestRequest(contractId, hotelId, userId);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            List<BgHotelPrice> result = JsonConvert.DeserializeObject<List<BgHotelPrice>>(response.Content);
            return result;


        }
        /// <summary>
        /// Both arguments are substituted into the query; ToString on a null argument throws
        /// NullReferenceException before any request is sent.
        /// </summary>
        private RestRequest isUserLoginRestRequest(string userName, string password)
        {
            RestRequest restRequest = new RestRequest("Integratiion/isUserLogin?userName={userName}&password={password}", Method.GET, DataFormat.Xml);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new JsonSerializer();
            restRequest.AddUrlSegment("userName", userName.ToString());
            restRequest.AddUrlSegment("password", password.ToString());
            return restRequest;
        }
        /// <summary>
        /// Returns the integer the server sends back as JSON without interpreting it; this method
        /// does not set Client.Timeout itself.
        /// </summary>
        public int isUserLogin(string userName, string password)
        {

            RestRequest request = isUserLoginRestRequest(userName, password);
            IRestResponse response = Client.Execute(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                HandleError(response);
            int result = JsonConvert.DeserializeObject<int>(response.Content);
            return result;


        }


    }
}
