/*
 * Base for tour integrations: the constructor stores the RestClient and creates Defination, after
 * which subclasses fetch tickets for a tour date, read temporary tickets, and save tickets or
 * temporary copies.
 */
using Renlator.Agency.Data;
using Renlator.Agency.WebApiClient;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Integrations.Contracts
{
    public abstract class TourService
    {
        protected RestClient _client;
        /// <summary>
        /// Nothing in this class assigns it, so a subclass must set it before use.
        /// </summary>
        protected RestClient _customerClient;
        public ReservationServiceDefination Defination { get; set; }

        /// <summary>
        /// Runs before any subclass constructor body, so _client and Defination are already set
        /// when that body executes.
        /// </summary>
        public TourService(RestClient client, Renlator.Agency.Data.IIntegrationConfig config)
        {
            _client = client;
            InitializeObject();
        }

        protected void InitializeObject()
        {
            Defination = new ReservationServiceDefination();
        }

        /// <summary>
        /// Takes the Data-namespace settings type, not the Contracts interface of the same name.
        /// </summary>
        public abstract void Config(Renlator.Agency.Data.IIntegrationConfig config);
        public abstract List<TicketDto> GetOnlyTickets(DateTime tourDate);
        public abstract List<TicketDto> GetTickets(DateTime tourDate);
        /// <summary>
        /// Unlike the two date-based readers, this takes a request object and returns TempTicket
        /// rather than TicketDto.
        /// </summary>
        public abstract List<TempTicket> GetticketFromTemp(TempTicketRequest request);
        public abstract WebMessage SaveTicket(TicketDto item);
        public abstract WebMessage SaveTemp(TicketDto item);
    }

}
