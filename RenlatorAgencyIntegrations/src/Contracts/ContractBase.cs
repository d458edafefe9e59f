/*
 * Base for contract integrations. Subclasses turn contracts, packets and both kinds of stop sale
 * into NotificationForWeb results, and share a RestClient, a service definition and a lookup table
 * of adult counts. Either constructor builds that table before any derived constructor body runs,
 * so subclasses can read it straight away.
 */
using System.Collections.Generic;
using Renlator.Agency.Data;
using Renlator.Agency.WebApiClient;

namespace Renlator.Agency.Integrations.Contracts
{
    public abstract class ContractBase
    {
        /// <summary>
        /// Maps adult counts 1 to 16, held in RecId, to remark codes; counts outside that range
        /// have no entry.
        /// </summary>
        protected List<RoomAdult> AdultTypeList;

        public abstract NotificationForWeb CreateContract(Contract contract);

        public abstract NotificationForWeb CreatePacket(Packet packet);

        public abstract NotificationForWeb CreateStopSale(StopSaleInfo stopSale);

        public abstract NotificationForWeb CreateRenlatorStopSale(ResStopSale stopSale);

        public RestClient Client { get; set; }

        public ReservationServiceDefination Defination { get; set; }

        /// <summary>
        /// Only the parameterless constructor creates a Defination; with this overload it stays
        /// null until code sets it.
        /// </summary>
        public ContractBase(Renlator.Agency.Data.IIntegrationConfig config)
        {
            InitializeObject();
        }

        public ContractBase()
        {
            InitializeObject();
            Defination = new ReservationServiceDefination();
        }

        /// <summary>
        /// Assigns a new list rather than adding to the old one, so calling this again does not
        /// duplicate entries.
        /// </summary>
        protected void InitializeObject()
        {
            AdultTypeList = new List<RoomAdult>();
            AdultTypeList.Add(new RoomAdult { RecId = 1, Remark = "SNG" });
            AdultTypeList.Add(new RoomAdult { RecId = 2, Remark = "DBL" });
            AdultTypeList.Add(new RoomAdult { RecId = 3, Remark = "TRP" });
            AdultTypeList.Add(new RoomAdult { RecId = 4, Remark = "QDLP" });
            // From five adults on, the remark is the count followed by ADL, so RecId 7 gives 7ADL.
            AdultTypeList.Add(new RoomAdult { RecId = 5, Remark = "5ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 6, Remark = "6ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 7, Remark = "7ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 8, Remark = "8ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 9, Remark = "9ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 10, Remark = "10ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 11, Remark = "11ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 12, Remark = "12ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 13, Remark = "13ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 14, Remark = "14ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 15, Remark = "15ADL" });
            AdultTypeList.Add(new RoomAdult { RecId = 16, Remark = "16ADL" });

        }
    }
}
