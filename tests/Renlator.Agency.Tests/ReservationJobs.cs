using System.Linq;
using Newtonsoft.Json.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations;
using Renlator.Agency.Integrations.Contracts;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// What the reservation import jobs share: the agency's answers for a save that finds its
    /// contracts and prices, and a service built by the factory from a stored connection.
    /// </summary>
    static class ReservationJobs
    {
        public static void AnswerReservationSave(this AgencyApiHost api)
        {
            api.Respond("Service1/GetAuthoritylist.json", "[{\"RecId\":1,\"FormName\":\"Reservations\"},{\"RecId\":2,\"FormName\":\"Flights\"}]");
            api.Respond("Reservation/GetReservationByVoucher.json", "null");
            api.Respond("Service1/GetVoucher.json", "[]");
            api.Respond("Report/GetContractId.json", "[101]");
            api.Respond("Report/GetContractCalcAge.txt", "1");
            api.Respond("Report/CheckContractAccState.txt", "True");
            api.Respond("Reservation/SearchHotels.json", "[{\"Detail\":[{\"Amount\":100,\"Extra\":0},{\"Amount\":100,\"Extra\":0}],\"PriceCustomer\":[{\"Type\":1,\"Price\":50}]}]");
            api.Respond("Service1/UpdateFlight.json", "{\"ErrorType\":0,\"RecId\":55}");
            api.Respond("Reservation/UpdateReservation.json", "{\"ErrorType\":0}");
        }

        /// <summary>Builds the named service as a caller does and hands it the caller's lookups.</summary>
        public static ReservationService Service(this AgencyApiHost api, string appName, string filePath, ReservationServiceDefination defination)
        {
            var factory = new IntegrationFactory { Client = api.Client(), Defination = defination };
            var service = factory.CreateReservationProvider(new IntegrationConfig { AppName = appName, OperatorId = 7, FilePath = filePath });
            service.Defination = factory.Defination;
            return service;
        }

        /// <summary>The reservations the job sent to Reservation/UpdateReservation, in order.</summary>
        public static JObject[] Saved(this AgencyApiHost api) =>
            api.Server.Requests.Where(r => r.PathAndQuery.StartsWith("/Reservation/UpdateReservation")).Select(r => JObject.Parse(r.Body)).ToArray();
    }
}
