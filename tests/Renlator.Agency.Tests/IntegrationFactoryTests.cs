/*
 * Checks how the factory picks and configures a service from an app name: stored connections come
 * from the agency API, the Config string is parsed into typed settings, unknown names throw, and a
 * missing connection gives an unsuccessful result.
 */
using System;
using System.Reflection;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Services;
using Xunit;

namespace Renlator.Agency.Tests
{
    public class IntegrationFactoryTests : IDisposable
    {
        readonly AgencyApiHost api = new AgencyApiHost();

        public void Dispose() => api.Dispose();

        IntegrationFactory Factory() => new IntegrationFactory { Client = api.Client(), Defination = new ReservationServiceDefination() };

        /// <summary>
        /// Reads the service's private _config field by reflection, because the config is not
        /// exposed publicly.
        /// </summary>
        static T ConfigOf<T>(object service) => (T)service.GetType().GetField("_config", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);

        [Fact]
        public void TheStoredConnectionBuildsTheNamedServiceWithItsConfig()
        {
            // The Config string has an empty segment between two semicolons and its own Username;
            // the asserts show the empty part is skipped and the connection's Username wins.
            api.Respond("Integratiion/GetServiceAddress.json",
                "[{\"AppName\":\"Renlator\",\"BaseUrl\":\"" + api.Server.BaseUrl + "\",\"OperatorId\":7,\"ConfiqId\":3,\"Config\":\"DataSource=db1;;InitialCatalog=Agency;Username=ignored\",\"Username\":\"u1\",\"Password\":\"p1\"}]");
            api.Respond("Integratiion/AgencyLogin.json", "{\"ErrorType\":0}");
            var factory = Factory();

            // The ConfigType goes on the query as its number, next to the record id.
            var connection = factory.Client.GetServiceAddress(40, ConfigType.ContractSearch)[0];
            var service = factory.CreatePriceProvider(connection);

            Assert.Equal("/Integratiion/GetServiceAddress?recId=40&type=4", api.Single("Integratiion/GetServiceAddress").PathAndQuery);
            var config = ConfigOf<RenlatorIntegrationConfig>(Assert.IsType<RenlatorContractService>(service));
            Assert.Equal("db1", config.DataSource);
            Assert.Equal("Agency", config.InitialCatalog);
            Assert.Equal("u1", config.Username);
            Assert.Equal(7, config.OperatorId);
            Assert.Equal(3, config.ConfiqId);
            // AgencyLogin is called with the connection's Username and Password, not with values
            // from the Config string.
            Assert.Equal("/Integratiion/AgencyLogin?username=u1&password=p1", api.Single("Integratiion/AgencyLogin").PathAndQuery);

            // A config passed in directly, without the API, also gets its Config string parsed and
            // its FilePath kept.
            var reservations = factory.CreateReservationProvider(new IntegrationConfig { AppName = "InTourist", Config = "DataSource=sql1;InitialCatalog=Tour;Username=sa;Password=pw", FilePath = "/in" });
            var inTourist = ConfigOf<InTouristIntegrationConfig>(Assert.IsType<InTouristReservationService>(reservations));
            Assert.Equal("sql1", inTourist.DataSource);
            Assert.Equal("/in", inTourist.FilePath);
        }

        [Fact]
        public void AnUnknownAppNameIsRefused()
        {
            // Any exception type passes; the test only requires that creation fails.
            Assert.ThrowsAny<Exception>(() => Factory().CreatePriceProvider(new IntegrationConfig { AppName = "Nowhere" }));
            Assert.ThrowsAny<Exception>(() => Factory().CreateReservationProvider(new IntegrationConfig { AppName = "Nowhere" }));
        }

        [Fact]
        public void NoStoredConnectionAnswersUnsuccessful()
        {
            api.Respond("Integratiion/GetServiceAddress.json", "[]");
            // An empty connection list is reported in the result, not thrown.
            var result = Factory().CreateContract(new Contract { RecId = 40 });

            Assert.False(result.IsSuccess);
            Assert.Equal("Bu kontrat için bağlantı bilgisi bulunamadı", Assert.Single(result.Errors).Description);
        }
    }
}
