/*
 * Routes contract, packet and stop-sale data to integration services chosen at run time from
 * per-record connection settings. Each public Create method gets a list of integration configs
 * from the shared RestClient, or uses the single config passed in. For each config it builds a
 * ContractBase provider by reflection, hands it this factory's Client and Defination, and calls
 * the matching provider method. Client must be set before any Create call, because both the config
 * lookup and the providers use it.
 */
using System;
using System.Collections.Generic;
using Renlator.Agency.WebApiClient;
using System.Linq;
using Renlator.Agency.Data;
using Renlator.Agency.Integrations.Contracts;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations
{
    public  class IntegrationFactory
    {
        /// <summary>
        /// Used both to look up connection configs and as the client given to every provider this
        /// factory builds, so it must be set before calling the Create methods.
        /// </summary>
        public RestClient Client { get; set; }

        public  ReservationServiceDefination Defination { get; set; }


        /// <summary>
        /// A supplied integrationConfig skips the lookup and becomes the only config used;
        /// otherwise configs come from the ConfigType.Contract lookup keyed by contract.RecId.
        /// </summary>
        public  NotificationForWeb CreatePacket(Packet contract, IntegrationConfig integrationConfig = null)
        {
            var notification = new NotificationForWeb();
            var configList = new List<IntegrationConfig>();

            if (integrationConfig == null)
                configList = Client.GetServiceAddress(contract.RecId, ConfigType.Contract);
            else
            {
                configList.Add(integrationConfig);
            }


            // With no configs, no provider is created and a failed notification carrying one error
            // message is returned.
            if (configList == null || !configList.Any())
            {
                notification.IsSuccess = false;
                notification.Errors.Add(new WebMessage { Description = "Bu kontrat için bağlantı bilgisi bulunamadı" });
                return notification;
            }

            // Each provider's result replaces notification, so with several configs the caller
            // receives only the last provider's outcome.
            foreach (var config in configList)
            {
                var provider  = CreatePriceProvider(config);
                provider.Client = Client;
                provider.Defination = Defination;
                notification = provider.CreatePacket(contract);   
            }

 

            return notification;
        }

        public  NotificationForWeb CreateStopSale(StopSaleInfo contract)
        {
            var notification = new NotificationForWeb();
            // Uses the ConfigType.StopSale lookup and has no override parameter, unlike
            // CreatePacket and CreateContract.
            var configList = Client.GetServiceAddress(contract.RecId, ConfigType.StopSale);


            if (configList == null || !configList.Any())
            {
                notification.IsSuccess = false;
                notification.Errors.Add(new WebMessage { Description = "Bu kontrat için bağlantı bilgisi bulunamadı" });
                return notification;
            }

            foreach (var config in configList)
            {
                var provider = CreatePriceProvider(config);
                provider.Client = Client;
                provider.Defination = Defination;
                notification = provider.CreateStopSale(contract);
            }



            return notification;
        }

        public NotificationForWeb CreateRenlatorStopSale(ResStopSale contract)
        {
            var notification = new NotificationForWeb();
            // Shares the StopSale config lookup with CreateStopSale but passes a ResStopSale to
            // the provider's CreateRenlatorStopSale.
            var configList = Client.GetServiceAddress(contract.RecId, ConfigType.StopSale);


            if (configList == null || !configList.Any())
            {
                notification.IsSuccess = false;
                notification.Errors.Add(new WebMessage { Description = "Bu kontrat için bağlantı bilgisi bulunamadı" });
                return notification;
            }

            foreach (var config in configList)
            {
                var provider = CreatePriceProvider(config);
                provider.Client = Client;
                provider.Defination = Defination;
                notification = provider.CreateRenlatorStopSale(contract);
            }



            return notification;
        }

        /// <summary>
        /// Same flow as CreatePacket, but the lookup uses ConfigType.ContractSearch.
        /// </summary>
        public NotificationForWeb CreateContract(Contract contract , IntegrationConfig integrationConfig=null)
        {
            var notification = new NotificationForWeb();
            var configList = new List<IntegrationConfig>();

            if(integrationConfig == null)
               configList = Client.GetServiceAddress(contract.RecId, ConfigType.ContractSearch);
            else
            {
                configList.Add(integrationConfig);
            }
            

            if (configList == null || !configList.Any())
            {
                notification.IsSuccess = false;
                notification.Errors.Add(new WebMessage { Description = "Bu kontrat için bağlantı bilgisi bulunamadı" });
                return notification;
            }

            foreach(var config in configList)
            {
                
                var provider = CreatePriceProvider(config);
                provider.Client = Client;
                provider.Defination = Defination;

                notification = provider.CreateContract(contract);

            }

            return notification;
        }

        /// <summary>
        /// Builds a provider from AppName alone: AppName "Xyz" resolves
        /// Renlator.Agency.Integrations.Configs.XyzIntegrationConfig for settings and
        /// Renlator.Agency.Integrations.Services.XyzContractService for the provider. Type.GetType
        /// with a namespace-qualified name searches only the calling assembly and the core library.
        /// </summary>
        public ContractBase CreatePriceProvider(IIntegrationConfig config)
        {
            var appName = $"{config.AppName}IntegrationConfig";
            var type = Type.GetType($"Renlator.Agency.Integrations.Configs.{appName}");

            IIntegrationConfig obj = (IIntegrationConfig)Activator.CreateInstance(type); ;
            if (!string.IsNullOrEmpty(config.Config))
            {
                // Config is read as "Key=Value;Key=Value". Each key names a public property of the
                // config type and receives its value as a string. Entries lacking a non-empty key
                // and value are skipped, e.g. "Mode=" is ignored, and in "A=b=c" only "b" is
                // assigned to A.
                var fields = config.Config.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                string[] oFiledItem;     

                for (int i = 0; i < fields.Length; i++)
                {         
                    oFiledItem = fields[i].Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                    if(oFiledItem.Length > 1 && !string.IsNullOrEmpty(oFiledItem[0]) && !string.IsNullOrEmpty(oFiledItem[1]))
                        type.GetProperty(oFiledItem[0]).SetValue(obj, oFiledItem[1]);                                       
                }
            }

            // These fixed fields are copied after parsing, so they override any same-named entries
            // from the Config string.
            obj.AppName = config.AppName;
            obj.OperatorId = config.OperatorId;
            obj.ConfiqId = config.ConfiqId;
            obj.BaseUrl = config.BaseUrl;
            obj.Username = config.Username;
            obj.Password = config.Password;


            //found suitable provider class 
            var providerName = $"Renlator.Agency.Integrations.Services.{config.AppName}ContractService";
            Type providerType = Type.GetType(providerName);

            // The missing-provider case is reported as a plain Exception rather than a null
            // return.
            if (providerType == null) throw new Exception("nesne bulunamadı");
            // The provider class needs a constructor taking the populated config object as its
            // single argument.
            ContractBase service = (ContractBase)Activator.CreateInstance(providerType, new object[] { obj });
            return service;
        }

        /// <summary>
        /// Mirrors CreatePriceProvider, but builds a ReservationService and copies FilePath instead
        /// of BaseUrl, Username and Password. Client is passed to the constructor rather than
        /// assigned afterwards.
        /// </summary>
        public ReservationService CreateReservationProvider(IIntegrationConfig config)
        {
            var appName = $"{config.AppName}IntegrationConfig";
            var type = Type.GetType($"Renlator.Agency.Integrations.Configs.{appName}");

            IIntegrationConfig obj = (IIntegrationConfig)Activator.CreateInstance(type); ;
            if (!string.IsNullOrEmpty(config.Config))
            {
                var fields = config.Config.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                string[] oFiledItem;

                for (int i = 0; i < fields.Length; i++)
                {
                    oFiledItem = fields[i].Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                    if (oFiledItem.Length > 1 && !string.IsNullOrEmpty(oFiledItem[0]) && !string.IsNullOrEmpty(oFiledItem[1]))
                        type.GetProperty(oFiledItem[0]).SetValue(obj, oFiledItem[1]);
                }
            }

            obj.AppName = config.AppName;
            obj.OperatorId = config.OperatorId;
            obj.ConfiqId = config.ConfiqId;
            obj.FilePath = config.FilePath;
       
            //found suitable provider class 
            var providerName = $"Renlator.Agency.Integrations.Services.{config.AppName}ReservationService";
            Type providerType = Type.GetType(providerName);

            if (providerType == null) throw new Exception("nesne bulunamadı");
            // The provider class needs a constructor taking the RestClient first and the config
            // object second.
            ReservationService service = (ReservationService)Activator.CreateInstance(providerType, new object[] { Client , obj });
        
            return service;
        }

    }



}
