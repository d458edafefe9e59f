/*
 * Fetches excursion tickets from the Tez Tour operation service and turns them into TicketDto
 * values, then stores them. For each call a new RestClient is built with the configured
 * credentials, logged in, and asked for the tickets of one tour date. GetOnlyTickets maps the raw
 * fields only. GetTickets also resolves hotel, tour, currency and guide ids from the Defination
 * cross tables, finds a sub-region and tour date through _client, and writes a Turkish message
 * listing whatever could not be matched. It also flags tickets whose number and serial already
 * exist. SaveTemp stores a ticket in the temp table, and SaveTicket pushes it as a past sale
 * through UpdateMbTicket.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using System;
using System.Collections.Generic;
using System.Linq;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    public class TezTicketService : TourService
    {
        /// <summary>
        /// Set by Config from the constructor; Username, Password and OperatorId are read from it
        /// on every fetch.
        /// </summary>
        private IntegrationConfig _config;
        public TezTicketService(RestClient client, IIntegrationConfig config): base(client, config)
        {
            Config(config);
        }
        public override void Config(IIntegrationConfig config)
        {
            // A hard cast: passing any config that is not IntegrationConfig throws
            // InvalidCastException.
            _config = (IntegrationConfig)config;
        }
        public override List<TicketDto> GetOnlyTickets(DateTime tourDate)
        {
            var ticketList = new List<TicketDto>();

            // Builds a fresh client on each call, and the login must run on that same client
            // before the ticket request.
            _customerClient = new RestClient("http://operation.tez-tour.com", _config.Username, _config.Password);
            var loginResult = _customerClient.TezLogin();
            var customerResult = _customerClient.GetTezTourTickets(tourDate);

            foreach (var extItem in customerResult.excursions.excursion)
            {
                var ticket = new TicketDto()
                {
                    Title = extItem.gender,
                    Firstname = extItem.name,
                    Lastname = extItem.surname,
                    TourName = extItem.tourName,
                    HotelName = extItem.hotelName,
                    GuideName = extItem.guideName,
                    Currency = extItem.currency,
                    AdultNumber = extItem.adultNumber,
                    ChildNumber = extItem.childNumber,
                    BabyNumber = extItem.infantNumber,
                    Price = extItem.price,
                    BeginDate = Convert.ToDateTime(extItem.startDate),
                    EndDate = Convert.ToDateTime(extItem.endDate),
                    TicketNo = extItem.ticket,
                    SourceId = extItem.orderId,
                    OperatorId= _config.OperatorId
                };
                // Splits the ticket text into serial and number. For example, "A_12345" gives
                // serial "A", the cleaned text "A12345" gives "12345", and that becomes 12345. A
                // null TicketNo throws NullReferenceException, an empty one throws
                // ArgumentOutOfRangeException, and a non-numeric remainder throws FormatException.
                var ticketSerial = ticket.TicketNo.Substring(0, 1);
                var ticketNumber = ticket.TicketNo.Replace("_", "").Substring(1, ticket.TicketNo.Replace("_", "").Length - 1);
                ticket.TicketNumber = Convert.ToInt32(ticketNumber);
                ticket.TicketSerial = ticketSerial;

                ticketList.Add(ticket);
            }
            return ticketList;
        }

        public override List<TempTicket> GetticketFromTemp(TempTicketRequest request)
        {
            // Passes the request straight to the data client and returns its temp tickets
            // unchanged.
            var retVal = _client.GetTempTickets(request);
            return retVal;
        }

        public override List<TicketDto> GetTickets(DateTime tourDate)
        {
            var ticketList = new List<TicketDto>();

            _customerClient = new RestClient("http://operation.tez-tour.com", _config.Username, _config.Password);
            var loginResult = _customerClient.TezLogin();
            var customerResult = _customerClient.GetTezTourTickets(tourDate);

            foreach (var extItem in customerResult.excursions.excursion)
            {
                // Each lookup takes the last matching cross entry, so when duplicates exist the
                // later one wins. When nothing matches the result is null and the id below falls
                // back to 0. Hotels are matched on OperatorHotelCode against the hotel name sent
                // by the operator.
                var hotel = Defination.CrossHotels.LastOrDefault(s => s.OperatorHotelCode == extItem.hotelName);
                var tour = Defination.CrossTours.LastOrDefault(s => s.TourName == extItem.tourName);
                var currency = Defination.CrossCurrencies.LastOrDefault(s => s.CurrencyName == extItem.currency);
                var guide = Defination.CrossGuide.LastOrDefault(s => s.GuideName == extItem.guideName);
                var ticket = new TicketDto()
                {
                    Title = extItem.gender,
                    Firstname = extItem.name,
                    Lastname = extItem.surname,
                    TourName = extItem.tourName,
                    HotelName = extItem.hotelName,
                    GuideName = extItem.guideName,
                    Currency = extItem.currency,
                    AdultNumber = extItem.adultNumber,
                    ChildNumber = extItem.childNumber,
                    BabyNumber = extItem.infantNumber,
                    Price = extItem.price,
                    BeginDate = Convert.ToDateTime(extItem.startDate),
                    EndDate = Convert.ToDateTime(extItem.endDate),
                    TicketNo = extItem.ticket,
                    HotelId = hotel?.HotelRecId ?? 0,
                    GuideId = guide != null ? guide.GuideId : 0,
                    TourId = tour != null ? tour.TourId : 0,
                    CurrencyId = currency != null ? currency.CurrencyId : 0,
                    SourceId = extItem.orderId,
                    OperatorId= _config.OperatorId
                };
                var ticketSerial = ticket.TicketNo.Substring(0, 1);
                var ticketNumber = ticket.TicketNo.Replace("_", "").Substring(1, ticket.TicketNo.Replace("_", "").Length - 1);
                ticket.TicketNumber = Convert.ToInt32(ticketNumber);
                ticket.TicketSerial = ticketSerial;

                // Collects the names of unmatched items. For example, a missing hotel and tour
                // give "Otel, Tur, ", which Trim and TrimEnd(',') reduce to "Otel, Tur" before "
                // bulunamadı" is appended.
                if (hotel == null)
                {
                    ticket.Message = "Otel, ";
                }
                else
                {
                    // Loads the hotel list once per ticket whose hotel matched. If no hotel in it
                    // has that RecId, hotelDetail is null and reading Region1 throws.
                    var hotelDetail = _client.GetHotellist().FirstOrDefault(s => s.RecId == ticket.HotelId);
                    ticket.SubRegionId = hotelDetail.Region1.SubRegionId;
                }
                if (guide == null)
                {
                    ticket.Message += "Rehber, ";
                }
                if (tour == null)
                {
                    ticket.Message += "Tur, ";
                }
                if (currency == null)
                {
                    ticket.Message += "Döviz, ";
                }
                if (!string.IsNullOrEmpty(ticket.Message))
                {
                    ticket.Message = ticket.Message.Trim().TrimEnd(',') + " bulunamadı";
                }
                else
                {
                    // Runs only when all four lookups succeeded, which also guarantees SubRegionId
                    // was set from the hotel. The first returned tour date is used.
                    var tourDateList = _client.getTourDateList(ticket.BeginDate, ticket.EndDate, ticket.SubRegionId, 0, ticket.TourId ?? 0, 0);
                    if (!tourDateList.Any())
                    {
                        // The message starts with a space here because Message was empty before
                        // this append.
                        ticket.Message += " Tour Tarihi bulunamadı";
                    }
                    else
                    {
                        var firstTourDate = tourDateList.FirstOrDefault();
                        ticket.TourDateId = firstTourDate.RecId;
                    }
                }


                // Runs for every ticket, matched or not. Any existing ticket with the same number
                // and serial marks this one as already transferred.
                var ticketDetail = _client.GetTicketByTicketNo(ticket.TicketNumber, ticket.TicketSerial);
                if (ticketDetail.Any())
                {
                    ticket.IsTransfered = true;
                }
                ticketList.Add(ticket);
            }
            return ticketList;
        }

        /// <summary>
        /// Copies names, counts, dates and price into a new temp record marked New and not
        /// transferred. The resolved ids are not stored. Line breaks are removed from any returned
        /// description.
        /// </summary>
        public override WebMessage SaveTemp(TicketDto item)
        {
            var returnValue = new WebMessage();
            var tempTicket = new TempTicket()
            {
                State = State.New,
                Adult = item.AdultNumber,
                Baby = item.BabyNumber,
                BeginDate = item.BeginDate,
                Child = item.ChildNumber,
                Currency = item.Currency,
                EndDate = item.EndDate,
                FirstName = item.Firstname,
                GuideName = item.GuideName,
                HotelName = item.HotelName,
                IsTransfered = false,
                LastName = item.Lastname,
                Price = item.Price,
                TicketNo = item.TicketNo,
                Title = item.Title,
                TourName = item.TourName
            };
            var addResponse= _client.SaveTempTicket(tempTicket);
            if (!string.IsNullOrEmpty(addResponse.Description))
            {
                returnValue.Description = addResponse.Description.Replace("\r\n", "");
            }
           

            return returnValue;
        }
        /// <summary>
        /// Sends the ticket as a past sale with zero discounts and the ticket's own price. A single
        /// customer carries the dates, names and counts, with title fixed to "Mr" and YAS fixed to
        /// 36. A null GuideId becomes 0, the numeric part goes to ManuelTicketNo, and the full
        /// ticket text goes to VOUCHER.
        /// </summary>
        public override WebMessage SaveTicket(TicketDto item)
        {
            var retVal = new WebMessage();
            var h23 = new mobileupdateobject()
            {
                GuideId = item.GuideId ?? 0,
                HotelId = item.HotelId,
                OperatorId = item.OperatorId,
                TourDateId = item.TourDateId,
                ManuelPrice = item.Price,
                type = 0,
                DiscountPlus = 0d,
                DiscountProsent = 0d,
                Discount = 0d,
                PastSale = true,
                ManuelTicketNo = item.TicketNumber,
                SourceId = item.SourceId,
                TicketSerial = item.TicketSerial,
                customers = new List<mcustomer>() {
                    new mcustomer(){
                            CIN = item.BeginDate,
                            COUT = item.EndDate,
                            FIRSTNAME = item.Firstname,
                            LASTNAME = item.Lastname,
                            a = item.AdultNumber,
                            c = item.ChildNumber,
                            b = item.BabyNumber,
                            TITLER = "Mr",
                            VOUCHER = item.TicketNo,
                            YAS = 36
                    }}
            };

            var result = _client.UpdateMbTicket(h23);
            // An empty Description on the returned message means the update returned no message.
            // Otherwise line breaks are stripped from the text.
            if (!string.IsNullOrEmpty(result.Message))
            {
                retVal.Description = result.Message.Replace("\r\n", "");
            }

            return retVal;
        }
    }
}
