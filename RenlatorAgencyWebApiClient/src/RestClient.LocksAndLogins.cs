/*
 * Wraps the remote agency service's lock, usage-check, blocked-address, login, product-check and
 * log endpoints in synchronous client calls, plus one callback-based product check. Each endpoint
 * has a private builder that creates a new RestRequest, fills its `{name}` placeholders with
 * AddUrlSegment and, for POST calls, attaches a JSON body. A matching public method runs that
 * request through the shared `Client` and turns `response.Content` into a result. Most of these
 * methods send any status other than 200 to `HandleError` and then deserialize the body with
 * Newtonsoft.Json into the expected type. The simple checks instead parse the raw body with
 * Convert.ToBoolean and skip the status check.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Renlator.Agency.WebApiClient.Classes;
using RestSharp.Serialization.Xml;
using System;
using System.Collections.Generic;
using System.Net;
using Renlator.Agency.Framework;
using Renlator.Agency.Data;
namespace Renlator.Agency.WebApiClient
{
    public partial class RestClient
    {
        #region Methods

        #region TourDate
        /// <summary>
        /// Builds a GET request whose two query values are filled in by AddUrlSegment. For example,
        /// TourDateId 12 and RegionId 3 become
        /// `Tour/isLockTourRegion?TourDateId=12&amp;RegionId=3`.
        /// </summary>
        private RestRequest isLockTourRegionRestRequest(int TourDateId, int RegionId)
        {
            var request = new RestSharp.RestRequest ("Tour/isLockTourRegion?TourDateId={TourDateId}&RegionId={RegionId}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourDateId", TourDateId.ToString());
            request.AddUrlSegment("RegionId", RegionId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the server's true/false answer for whether the tour date and region pair is
        /// locked. The status code is never checked, so an error page reaches Convert.ToBoolean
        /// like any other body.
        /// </summary>
        public bool isLockTourRegion(int TourDateId, int RegionId)
        {
            RestRequest request = isLockTourRegionRestRequest(TourDateId, RegionId);
            var response = Client.Execute(request);
            // Convert.ToBoolean(string) accepts only "true" or "false", ignoring case and
            // surrounding whitespace, and returns false for a null string. Any other body,
            // including a JSON-quoted value, throws FormatException here.
            return Convert.ToBoolean( response.Content);
        } // isLockTourRegion


        #endregion TourDate
        


        #region Service

        /// <summary>
        /// Sends the ticket id list as the JSON body and the two flags in the query string; null
        /// entries in the list are allowed by its `int?` type.
        /// </summary>
        private RestRequest isOperationCompletedRestRequest(List<int?> TicketId, bool shop, bool Charge)
        {
            var request = new RestSharp.RestRequest ("Service1/isOperationCompleted?shop={shop}&Charge={Charge}") { Method = Method.POST };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(TicketId);
            // bool.ToString() yields "True" or "False", so shop=true and Charge=false produce
            // `?shop=True&Charge=False`.
            request.AddUrlSegment("shop", shop.ToString());
            request.AddUrlSegment("Charge", Charge.ToString());
            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage for the given tickets and flags.
        /// </summary>
        public returnMessage isOperationCompleted(List<int?> TicketId, bool shop, bool Charge)
        {
            RestRequest request = isOperationCompletedRestRequest(TicketId, shop, Charge);
            var response = Client.Execute(request);

            // Any status other than 200, including other 2xx codes, goes to HandleError. If
            // HandleError returns, the body is still deserialized below.
            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // isOperationCompleted

        /// <summary>
        /// Serial must not be null, because calling ToString on it would throw before the request
        /// is built.
        /// </summary>
        private RestRequest isTicketAddUsedRestRequest(int TicNoBegin, int TicNoEnd, string Serial)
        {
            var request = new RestSharp.RestRequest ("Tour/isTicketAddUsed?TicNoBegin={TicNoBegin}&TicNoEnd={TicNoEnd}&Serial={Serial}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TicNoBegin", TicNoBegin.ToString());
            request.AddUrlSegment("TicNoEnd", TicNoEnd.ToString());
            request.AddUrlSegment("Serial", Serial.ToString());
            return request;
        }

        /// <summary>
        /// The server decides how the range from TicNoBegin to TicNoEnd is interpreted; this client
        /// only forwards the three values. Its boolean result is parsed from the raw body, with the
        /// same Convert.ToBoolean rules as isLockTourRegion.
        /// </summary>
        public bool isTicketAddUsed(int TicNoBegin, int TicNoEnd, string Serial)
        {
            RestRequest request = isTicketAddUsedRestRequest(TicNoBegin, TicNoEnd, Serial);
            var response = Client.Execute(request);
            return Convert.ToBoolean( response.Content);
        } // isTicketAddUsed

        /// <summary>
        /// GET request with a single PacketId query value; for example, 40 gives
        /// `Tour/isTourPacketUsed?PacketId=40`.
        /// </summary>
        private RestRequest isTourPacketUsedRestRequest(int PacketId)
        {
            var request = new RestSharp.RestRequest ("Tour/isTourPacketUsed?PacketId={PacketId}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("PacketId", PacketId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the parsed boolean body without checking the status code; a body other than true
        /// or false throws FormatException.
        /// </summary>
        public bool isTourPacketUsed(int PacketId)
        {
            RestRequest request = isTourPacketUsedRestRequest(PacketId);
            var response = Client.Execute(request);
            return Convert.ToBoolean( response.Content);
        } // isTourPacketUsed

        /// <summary>
        /// Uses the RestRequest(resource, method) constructor and has no URL segments, so the whole
        /// input travels as the JSON array body.
        /// </summary>
        private RestRequest isTourVehiclAddedRestRequest(List<int> TicketId)
        {
            var request = new RestSharp.RestRequest ("Tour/isTourVehiclAdded", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(TicketId);
            return request;
        }

        /// <summary>
        /// Unlike isVehicleAddedTicketId, this takes non-nullable ids and returns a returnMessage
        /// rather than an id list.
        /// </summary>
        public returnMessage isTourVehiclAdded(List<int> TicketId)
        {
            RestRequest request = isTourVehiclAddedRestRequest(TicketId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // isTourVehiclAdded

        /// <summary>
        /// The RecId value is placed in the query string of a GET to `Service1/isUsing`.
        /// </summary>
        private RestRequest isUsingRestRequest(int RecId)
        {
            var request = new RestSharp.RestRequest ("Service1/isUsing?RecId={RecId}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }

        /// <summary>
        /// Returns a returnMessage rather than a bare boolean, so the caller gets the server's full
        /// reply for the record.
        /// </summary>
        public returnMessage isUsing(int RecId)
        {
            RestRequest request = isUsingRestRequest(RecId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // isUsing

        /// <summary>
        /// Same shape as isUsingRestRequest, but it targets the `isUsingHotel` endpoint.
        /// </summary>
        private RestRequest isUsingHotelRestRequest(int RecId)
        {
            var request = new RestSharp.RestRequest ("Service1/isUsingHotel?RecId={RecId}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("RecId", RecId.ToString());
            return request;
        }

        /// <summary>
        /// Unlike isUsing, this skips the status check and parses the body as a boolean, so it
        /// follows the Convert.ToBoolean rules described at isLockTourRegion.
        /// </summary>
        public bool isUsingHotel(int RecId)
        {
            RestRequest request = isUsingHotelRestRequest(RecId);
            var response = Client.Execute(request);
            return Convert.ToBoolean( response.Content);
        } // isUsingHotel

        /// <summary>
        /// POSTs the nullable ticket id list as a JSON array body.
        /// </summary>
        private RestRequest isVehicleAddedTicketIdRestRequest(List<int?> TicketId)
        {
            var request = new RestSharp.RestRequest ("Tour/isVehicleAddedTicketId", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(TicketId);
            return request;
        }

        /// <summary>
        /// Returns the list the server sends back. Both the request and the result are
        /// `List&lt;int?&gt;`, so null entries can pass through either way.
        /// </summary>
        public List<int?> isVehicleAddedTicketId(List<int?> TicketId)
        {
            RestRequest request = isVehicleAddedTicketIdRestRequest(TicketId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            // The response body must be a JSON array of integers or nulls, for example
            // `[4,null,9]`.
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int?>>(response.Content);
            return data;
        } // isVehicleAddedTicketId

        /// <summary>
        /// The invoice id list is the only payload; no query parameters are added.
        /// </summary>
        private RestRequest KontrolTicketListRestRequest(List<int> InvoiceIdList)
        {
            var request = new RestSharp.RestRequest ("Tour/KontrolTicketList", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(InvoiceIdList);
            return request;
        }

        /// <summary>
        /// Posts the invoice ids to `Tour/KontrolTicketList` and returns the deserialized
        /// returnMessage.
        /// </summary>
        public returnMessage KontrolTicketList(List<int> InvoiceIdList)
        {
            RestRequest request = KontrolTicketListRestRequest(InvoiceIdList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // KontrolTicketList

        /// <summary>
        /// The Oguide value is placed in the query string of a GET to `Tour/LastTicketNo`.
        /// </summary>
        private RestRequest LastTicketNoRestRequest(int Oguide)
        {
            var request = new RestSharp.RestRequest ("Tour/LastTicketNo?Oguide={Oguide}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("Oguide", Oguide.ToString());
            return request;
        }
        /// <summary>
        /// Deserializes the body into a LastTicket object; its fields come entirely from the
        /// server's JSON.
        /// </summary>
        public LastTicket LastTicketNo(Int32 Oguide)
        {
            RestRequest request = LastTicketNoRestRequest(Oguide);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<LastTicket>(response.Content);
            return data;
        } // LastTicketNo

        /// <summary>
        /// Combines a JSON body of reservation ids with query values. For example, _lock=false and
        /// buySale=2 give `?_lock=False&amp;buySale=2`, because a byte prints as its decimal value.
        /// </summary>
        private RestRequest LockInvoiceControlFromReservationRequest(List<int> reservations,bool _lock,byte buySale)
        {
            var request = new RestSharp.RestRequest ("Service1/LockInvoiceControlFromReservation?_lock={_lock}&buySale={buySale}", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(reservations);
            request.AddUrlSegment("_lock", _lock.ToString());
            request.AddUrlSegment("buySale", buySale.ToString());
            return request;
        }

        /// <summary>
        /// The request builder for this method is named without the `RestRequest` suffix used
        /// elsewhere; the call pattern is otherwise the same.
        /// </summary>
        public returnMessage LockInvoiceControlFromReservation(List<int> reservations, bool _lock, byte buySale)
        {
            RestRequest request = LockInvoiceControlFromReservationRequest(reservations, _lock, buySale);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // LockInvoiceControlFromReservation

        
        /// <summary>
        /// Six query values plus the DetailId body; the optional PaymentLock defaults to false and
        /// is always sent, so the URL always carries `PaymentLock=False` unless a caller overrides
        /// it.
        /// </summary>
        private RestRequest LockAndControlInvoiceRestRequest(List<int> DetailId, bool Lock, bool conrol, byte value, string UserCode, bool OnlyTrf, bool PaymentLock = false)
        {
            var request = new RestSharp.RestRequest ("Service1/LockAndControlInvoice?Lock={Lock}&conrol={conrol}&value={value}&UserCode={UserCode}&OnlyTrf={OnlyTrf}&PaymentLock={PaymentLock}", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(DetailId);
            request.AddUrlSegment("Lock", Lock.ToString());
            request.AddUrlSegment("conrol", conrol.ToString());
            request.AddUrlSegment("value", value.ToString());
            // UserCode must not be null, or ToString throws here before anything is sent.
            request.AddUrlSegment("UserCode", UserCode.ToString());
            request.AddUrlSegment("OnlyTrf", OnlyTrf.ToString());
            request.AddUrlSegment("PaymentLock", PaymentLock.ToString());
            return request;
        }

        /// <summary>
        /// Callers that omit PaymentLock get false both here and in the builder, since the value is
        /// forwarded explicitly rather than relying on the builder's own default.
        /// </summary>
        public returnMessage LockAndControlInvoice(List<int> DetailId, bool Lock, bool conrol, byte value, string UserCode, bool OnlyTrf, bool PaymentLock = false)
        {
            RestRequest request = LockAndControlInvoiceRestRequest(DetailId, Lock, conrol, value, UserCode, OnlyTrf, PaymentLock);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // LockAndControlInvoice
        
        /// <summary>
        /// POSTs reservation ids to `Tour/GetTicketByReservation` and receives ticket records back.
        /// </summary>
        private RestRequest GetTicketByReservationRestRequest(List<int> reservations)
        {
            var request = new RestSharp.RestRequest ("Tour/GetTicketByReservation", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(reservations);
            return request;
        }
        /// <summary>
        /// Returns the deserialized `List&lt;Ticket&gt;`; the order and contents come from the
        /// server.
        /// </summary>
        public List<Ticket> GetTicketByReservation(List<int> reservations)
        {
            RestRequest request = GetTicketByReservationRestRequest(reservations);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Ticket>>(response.Content);
            return data;
        } // GetTicketByReservation
        
        /// <summary>
        /// Sends the ticket ids as the JSON body of a POST to `Tour/LockGroupTicketList`.
        /// </summary>
        private RestRequest LockGroupTicketListRestRequest(List<int> ticketIdList)
        {
            var request = new RestSharp.RestRequest ("Tour/LockGroupTicketList", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ticketIdList);
            return request;
        }

        /// <summary>
        /// Returns the deserialized returnMessage for the group ticket lock call.
        /// </summary>
        public returnMessage LockGroupTicketList(List<int> ticketIdList)
        {
            RestRequest request = LockGroupTicketListRestRequest(ticketIdList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // LockGroupTicketList

        /// <summary>
        /// The ids here are ticket commission ids, posted as the body to `Tour/LockTicketCommList`.
        /// </summary>
        private RestRequest LockTicketCommListRestRequest(List<int> ticketComIdList)
        {
            var request = new RestSharp.RestRequest ("Tour/LockTicketCommList", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ticketComIdList);
            return request;
        }

        /// <summary>
        /// Returns the deserialized returnMessage for the commission lock call.
        /// </summary>
        public returnMessage LockTicketCommList(List<int> ticketComIdList)
        {
            RestRequest request = LockTicketCommListRestRequest(ticketComIdList);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // LockTicketCommList

        /// <summary>
        /// The builder accepts a type value that goes into the query string next to the body.
        /// </summary>
        private RestRequest LockTicketListRestRequest(List<int> ticketIdList,int type)
        {
            var request = new RestSharp.RestRequest ("Tour/LockTicketList?type={type}", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(ticketIdList);
            request.AddUrlSegment("type", type.ToString());
            return request;
        }

        /// <summary>
        /// The public method always passes type 0, so the URL is always
        /// `Tour/LockTicketList?type=0`; for example, ids [5,7] become that URL with body `[5,7]`.
        /// </summary>
        public returnMessage LockTicketList(List<int> ticketIdList)
        {
            RestRequest request = LockTicketListRestRequest(ticketIdList,0);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // LockTicketList

        /// <summary>
        /// This lock call uses GET with only a query value, unlike the list-based lock calls, which
        /// POST a body.
        /// </summary>
        private RestRequest LockTourDateRestRequest(int TourDateId)
        {
            var request = new RestSharp.RestRequest ("Tour/LockTourDate?TourDateId={TourDateId}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("TourDateId", TourDateId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the server's returnMessage after asking it to lock the given tour date.
        /// </summary>
        public returnMessage LockTourDate(int TourDateId)
        {
            RestRequest request = LockTourDateRestRequest(TourDateId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // LockTourDate

        /// <summary>
        /// Takes no parameters; the resource string has no placeholders to fill.
        /// </summary>
        private RestRequest GetBlockedListRequest()
        {
            var request = new RestSharp.RestRequest ("Service1/GetBlockedList") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            return request;
        }
        /// <summary>
        /// Returns the server's list of BlockedMacAddress records, deserialized from a JSON array.
        /// </summary>
        public List<BlockedMacAddress> GetBlockedList()
        {
            RestRequest request = GetBlockedListRequest();
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<List< BlockedMacAddress>>(response.Content);
            return data;
        } // GetBlockedList

        /// <summary>
        /// A POST with no body; the id is carried only as a URL segment in the query string.
        /// </summary>
        private RestRequest DeleteMacAdressRequest(int id)
        {
            var request = new RestSharp.RestRequest ("Service1/DeleteMacAdress?id={id}", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("id", id.ToString());
            return request;
        }

        /// <summary>
        /// Asks the server to delete the entry with this id from the blocked list and returns its
        /// reply.
        /// </summary>
        public returnMessage DeleteMacAdress(int id)
        {
            RestRequest request = DeleteMacAdressRequest(id);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // DeleteMacAdress

        /// <summary>
        /// The whole BlockedMacAddress object is serialized as the JSON body.
        /// </summary>
        private RestRequest UpdateBlockedAddressRequest(BlockedMacAddress address)
        {
            var request = new RestSharp.RestRequest ("Service1/UpdateBlockedAddress", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddBody(address);
            return request;
        }

        /// <summary>
        /// Sends the address object to `Service1/UpdateBlockedAddress` and returns the server's
        /// returnMessage.
        /// </summary>
        public returnMessage UpdateBlockedAddress(BlockedMacAddress address)
        {
            RestRequest request = UpdateBlockedAddressRequest(address);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // UpdateBlockedAddress

        /// <summary>
        /// address must not be null, because ToString is called on it.
        /// </summary>
        private RestRequest CheckBlockedListRequest(string address)
        {
            var request = new RestSharp.RestRequest ("Service1/CheckBlockedList?address={address}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("address", address.ToString());
            return request;
        }

        /// <summary>
        /// Sends the address string to the server's blocked-list check and returns its reply.
        /// </summary>
        public returnMessage CheckBlockedList(string address)
        {
            RestRequest request = CheckBlockedListRequest(address);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // CheckBlockedList

        #endregion Service

        #region Security

        /// <summary>
        /// Builds a GET login request with all four values in the query string. None may be null,
        /// because ToString is called on each.
        /// </summary>
        private RestRequest loginRestRequest(string userName, string password, string PcName, string dbName)
        {
            var request = new RestSharp.RestRequest ("Service1/login?userName={userName}&password={password}&PcName={PcName}&dbName={dbName}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("userName", userName.ToString());
            request.AddUrlSegment("password", password.ToString());
            request.AddUrlSegment("PcName", PcName.ToString());
            request.AddUrlSegment("dbName", dbName.ToString());
            return request;
        }


        /// <summary>
        /// The product code is fixed in the resource string; only customercode is filled in from
        /// the caller's value, passed without ToString.
        /// </summary>
        private RestRequest ProductionControlRequest(string customer)
        {
            var request = new RestSharp.RestRequest ("Service1/IsProductLegal?productcode=031&customercode={customercode}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("customercode", customer);
            return request;
        }
        /// <summary>
        /// Defaults to true, and only a body that is exactly "false" (case-sensitive, no quotes or
        /// whitespace) turns it false. Empty bodies, error pages, "False" and `"false"` all leave
        /// it true.
        /// </summary>
        public bool IsProductLegal(string customer)
        {
            bool isLegal = true;
            var request = ProductionControlRequest(customer);
            var response = Client.Execute(request);
            if (!String.IsNullOrEmpty(response.Content) && response.Content == "false")
            {
                isLegal = false;
            }
            return isLegal;
        }
        /// <summary>
        /// Reports its result through the callback instead of a return value. As an async void
        /// method, the caller cannot await it, and the callback may run after this method has
        /// already returned to the caller.
        /// </summary>
        public async void IsProductLegalAsync(string customer, Action <bool>success)
        {
            bool isLegal = true;
            try
            {
                var request = ProductionControlRequest(customer);
                // Uses the client's GetContentAsync and compares the returned string with the same
                // exact "false" rule as IsProductLegal.
                var response = await Client.GetContentAsync(request);
                if (!String.IsNullOrEmpty(response) && response == "false")
                {
                    isLegal = false;
                }
            }
            catch (Exception )
            {
            }
            // Runs whether or not the request threw, because the catch block swallows the
            // exception. A failed request therefore reports true.
            success(isLegal);
        }
        /// <summary>
        /// The body is an anonymous object serialized to JSON with five string members; product is
        /// fixed and the other four come from the arguments.
        /// </summary>
        private RestRequest UpdateCustomerInformationRequest(string customer,string userCode,string version,string pcname)
        {
            var request = new RestSharp.RestRequest ("Service1/UpdateCustomerInformation", Method.POST);
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            var product = new
            {
                product = "100",
                customer = customer,
                userCode = userCode,
                version = version,
                pcname = pcname
            };
            request.AddBody(product);
            return request;
        }
        /// <summary>
        /// Fire-and-forget in effect: the response is kept in a local and never read, so the caller
        /// gets no result or error signal from the reply.
        /// </summary>
        public void UpdateCustomerInformationTask(string customer, string userCode, string version, string pcname)
        {
            RestRequest request = UpdateCustomerInformationRequest(customer, userCode, version, pcname);
            var response = Client.Execute(request);

        }
        /// <summary>
        /// Only the user name and password come from the caller; the other three query values are
        /// filled in from fixed values or the local machine.
        /// </summary>
        private RestRequest LoginTaskRequest(string userName, string password)
        {
            var request = new RestSharp.RestRequest ("Service1/login?userName={userName}&password={password}&PcName={PcName}&dbName={dbName}&CompanyId={CompanyId}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("userName", userName);
            request.AddUrlSegment("password", password);
            // Takes the local machine's name, trimmed of surrounding whitespace, as the PcName
            // sent to the server.
            request.AddUrlSegment("PcName", Environment.MachineName.ToString().Trim());
            // The database name and the CompanyId of "0" are fixed strings, so every LoginTask
            // call targets the same database and company value.
            request.AddUrlSegment("dbName", "RenlatorAgencyEntities");
            request.AddUrlSegment("CompanyId", "0");
            return request;
        }


        /// <summary>
        /// Calls the login endpoint through LoginTaskRequest, which adds extra fixed parameters
        /// that the login method does not send.
        /// </summary>
        public returnMessage LoginTask(string userName, string password)
        {
            RestRequest request = LoginTaskRequest(userName, password);
            var response = Client.Execute(request);
            // There is no status check before this line, so whatever body the server returns is
            // deserialized as the returnMessage.
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        }
        /// <summary>
        /// This variant lets the caller choose the PC name and database, does not send CompanyId,
        /// and routes non-200 responses to HandleError.
        /// </summary>
        public returnMessage login(string userName, string password, string PcName, string dbName)
        {
            RestRequest request = loginRestRequest(userName, password, PcName, dbName);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<returnMessage>(response.Content);
            return data;
        } // login

        /// <summary>
        /// Targets the `security` route rather than `Service1`. The opcName argument fills the
        /// lower-case `pcName` placeholder.
        /// </summary>
        private RestRequest LoginByTourSaleRestRequest(string UserName, string Password,string opcName, string dbName)
        {
            var request = new RestSharp.RestRequest ("security/loginByTourSale?UserName={UserName}&Password={Password}&pcName={pcName}&dbName={dbName}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("UserName", UserName.ToString());
            request.AddUrlSegment("Password", Password.ToString());
            // The placeholder name must match the token in the resource string exactly, here
            // `pcName`, or the literal `{pcName}` text would stay in the URL.
            request.AddUrlSegment("pcName", opcName.ToString());
            request.AddUrlSegment("dbName", dbName.ToString());
            return request;
        }

        /// <summary>
        /// Returns a list of returnMessage objects, whereas the other login methods return a single
        /// one.
        /// </summary>
        public List<returnMessage> LoginByTourSale(string UserName, string Password,string opcName, string dbName)
        {
            RestRequest request = LoginByTourSaleRestRequest(UserName, Password, opcName, dbName);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
              HandleError(response);

            // Expects a JSON array in the body; a single JSON object here would fail to
            // deserialize into the list type.
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<returnMessage>>(response.Content);
            return data;
        } // LoginByTourSale

        #endregion Security

        #region Log

        /// <summary>
        /// The table name and record id are sent as query values; tableName must not be null,
        /// because ToString is called on it.
        /// </summary>
        private RestRequest LoglistRestRequest(string tableName, int recId)
        {
            var request = new RestSharp.RestRequest ("Service1/Loglist?tableName={tableName}&recId={recId}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("tableName", tableName.ToString());
            request.AddUrlSegment("recId", recId.ToString());
            return request;
        }

        /// <summary>
        /// Returns the log entries the server holds for the given table name and record id, as a
        /// list of AgencyLog.
        /// </summary>
        public List<AgencyLog> Loglist(string tableName, int recId)
        {
            RestRequest request = LoglistRestRequest(tableName, recId);
            var response = Client.Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
                HandleError(response);

            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AgencyLog>>(response.Content);
            return data;
        } // Loglist

        /// <summary>
        /// Builds a GET for the log entries of one user between two dates. UserCode must not be
        /// null, and both dates use the class's DateFormat string.
        /// </summary>
        private RestRequest LogListByUserRestRequest(string UserCode, DateTime BegindDate, DateTime EndDate)
        {
            var request = new RestSharp.RestRequest ("Service1/LogListByUser?UserCode={UserCode}&BegindDate={BegindDate}&EndDate={EndDate}") { Method = Method.GET };
            request.RequestFormat = RestSharp.DataFormat.Json;
            request.JsonSerializer = new JsonSerializer();
            request.AddUrlSegment("UserCode", UserCode.ToString());
            // Both dates are formatted with the same DateFormat, so the begin and end values
            // always share one format in the URL.
            request.AddUrlSegment("BegindDate", BegindDate.ToString(DateFormat));
            request.AddUrlSegment("EndDate", EndDate.ToString(DateFormat));
            return request;
        }
        #endregion Log
        #endregion Methods
    } // RestClient
}
