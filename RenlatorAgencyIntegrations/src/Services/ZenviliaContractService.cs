/*
 * Shares contracts, packets and stop sales with the partner service through
 * RenlatorClient.ShareContractDetail while recording send status through the inherited Client.
 * Each share first marks the record Sending, then calls the partner. If the partner returns
 * failure the record is marked Error and that result is returned; otherwise it is marked Success.
 * Contracts and packets are sent only when IsApplyForWeb is true, while stop sales are sent
 * unconditionally. The detail category passed along is "Contract", "Spo" or "Discount", or
 * "StopSale" or "FreeSale", depending on the item.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using System;
using System.Collections.Generic;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    public class ZenviliaContractService : ContractBase
    {
        private ZenviliaIntegrationConfig _config;
        /// <summary>
        /// The partner client, rebuilt by Config from the configured BaseUrl; every
        /// ShareContractDetail call goes through it.
        /// </summary>
        private RestClient RenlatorClient;
        public ZenviliaContractService(IIntegrationConfig config) : base(config)
        {
            Config(config);
        }

        private bool isAuthorized { get; set; }

        public void Config(IIntegrationConfig config)
        {
            // The cast throws if the config is not the Zenvilia type. The partner client is
            // rebuilt from BaseUrl on every Config call.
            _config = (ZenviliaIntegrationConfig)config;
            RenlatorClient = new RestClient(_config.BaseUrl);
        }

        public override NotificationForWeb CreateContract(Contract contract)
        {
            var returnMessage = new NotificationForWeb();
            returnMessage.IsSuccess = true;
            // A null IsApplyForWeb counts as false; the method then reports success without
            // touching any status.
            if (!(contract.IsApplyForWeb ?? false))
            {
                return returnMessage;
            }

            var updateRequest = new ContractIntegrationRequest
            {
                Contracts = new List<int> { contract.RecId },
                SendStatus = PacketSendStatus.Sending
            };
            // Marks the contract Sending before the remote call. If ShareContractDetail throws,
            // the exception propagates and the status is not changed to Error.
            Client.UpdateContractStatus(updateRequest);


            // A null HotelId is sent as 0. The partner's result replaces the default success
            // message and is what the caller receives.
            returnMessage = RenlatorClient.ShareContractDetail(contract.HotelId ?? 0, "Contract", contract.RecId);
            if (!returnMessage.IsSuccess)
            {
                var req = new ContractIntegrationRequest
                {
                    Contracts = new List<int> { contract.RecId },
                    SendStatus = PacketSendStatus.Error
                };
                // On failure the contract is marked Error and the partner's message is returned
                // without a Success update.
                Client.UpdateContractStatus(req);
                return returnMessage;
            }

            var request = new ContractIntegrationRequest() { Contracts = new List<int>() };
            request.Contracts.Add(contract.RecId);
            request.SendStatus = PacketSendStatus.Success;

            // Reached only after the partner reported success.
            Client.UpdateContractStatus(request);
            return returnMessage;
        }

        public override NotificationForWeb CreatePacket(Packet packet)
        {
            var returnMessage = new NotificationForWeb();
            returnMessage.IsSuccess = true;
            if (!(packet.IsApplyForWeb ?? false))
            {
                return returnMessage;
            }
            var updateRequest = new ContractIntegrationRequest
            {
                Contracts = new List<int> { packet.RecId },
                SendStatus = PacketSendStatus.Sending
            };
            Client.UpdatePacketStatus(updateRequest);
            var d = "Discount";
            // PacketType 0 is shared as "Spo"; every other value is shared as "Discount".
            if (packet.PacketType == 0)
            {
                d = "Spo";
            }
            returnMessage = RenlatorClient.ShareContractDetail(packet.HotelId ?? 0, d, packet.RecId);
            if (!returnMessage.IsSuccess)
            {
                var req = new ContractIntegrationRequest
                {
                    Contracts = new List<int> { packet.RecId },
                    SendStatus = PacketSendStatus.Error
                };
                // Failure path for packets: status goes to Error and the partner's result is
                // returned.
                Client.UpdatePacketStatus(req);
                return returnMessage;
            }

            var request = new ContractIntegrationRequest() { Contracts = new List<int>() };
            request.Contracts.Add(packet.RecId);
            request.SendStatus = PacketSendStatus.Success;

            Client.UpdatePacketStatus(request);
            return returnMessage;
        }

        public override NotificationForWeb CreateRenlatorStopSale(ResStopSale stopSale)
        {
            // Throws a bare Exception on every call.
            throw new Exception();
        }

        /// <summary>
        /// Unlike contracts and packets, stop sales are shared with no IsApplyForWeb check.
        /// </summary>
        public override NotificationForWeb CreateStopSale(StopSaleInfo stopSale)
        {
            var returnMessage = new NotificationForWeb();
            returnMessage.IsSuccess = true;
            var updateRequest = new ContractIntegrationRequest
            {
                Contracts = new List<int> { stopSale.RecId },
                SendStatus = PacketSendStatus.Sending
            };
            Client.UpdateStopSaleStatus(updateRequest);
            var d = "StopSale";
            // Only IsFreeSale equal to 1 selects "FreeSale"; any other value is shared as
            // "StopSale".
            if (stopSale.IsFreeSale == 1)
            {
                d = "FreeSale";
            }
            returnMessage = RenlatorClient.ShareContractDetail(stopSale.HotelId ?? 0, d, stopSale.RecId);
            if (!returnMessage.IsSuccess)
            {
                var req = new ContractIntegrationRequest
                {
                    Contracts = new List<int> { stopSale.RecId },
                    SendStatus = PacketSendStatus.Error
                };
                Client.UpdateStopSaleStatus(req);
                return returnMessage;
            }

            var request = new ContractIntegrationRequest() { Contracts = new List<int>() };
            request.Contracts.Add(stopSale.RecId);
            request.SendStatus = PacketSendStatus.Success;

            // Reached only after a successful share; the stop sale is marked Success.
            Client.UpdateStopSaleStatus(request);
            return returnMessage;
        }
    }
}
