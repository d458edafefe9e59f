// Example of the three parts together: one call of the agency web API through RestClient, then the
// Atcore export atcore.xml imported through IntegrationFactory and each reservation sent to the agency.
// The caller's lookups (cross mappings, hotels, regions) come from lookups.json.
// Usage: RenlatorAgencyExample.exe BASE_URL
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations;
using Renlator.Agency.WebApiClient;

namespace Renlator.Agency.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: RenlatorAgencyExample.exe BASE_URL");
                return 2;
            }
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var client = new RestClient(args[0]);

            foreach (var op in client.GetOperatorlist())
                Console.WriteLine($"operator {op.RecId} {op.OperatorCode}");

            var factory = new IntegrationFactory
            {
                Client = client,
                Defination = JsonConvert.DeserializeObject<ReservationServiceDefination>(File.ReadAllText(Path.Combine(folder, "lookups.json")))
            };
            var service = factory.CreateReservationProvider(new IntegrationConfig { AppName = "Atcore", OperatorId = 7, FilePath = Path.Combine(folder, "atcore.xml") });
            service.Defination = factory.Defination;

            foreach (var res in service.GetReservations())
            {
                Console.WriteLine($"read {res.Voucher} {res.BeginDate:yyyy-MM-dd} - {res.EndDate:yyyy-MM-dd}, "
                    + string.Join(", ", res.Rooms.Select(r => $"{r.RoomName} {r.Adult}+{r.Child}: " + string.Join(" / ", r.Customers.Select(c => $"{c.Title} {c.FirstName} {c.LastName}")))));
                var answer = service.SaveReservation(res);
                Console.WriteLine(answer.Errors.Count == 0
                    ? $"saved {res.Voucher}"
                    : $"not saved {res.Voucher}: " + string.Join("; ", answer.Errors.Select(e => e.Description)));
            }
            return 0;
        }
    }
}
