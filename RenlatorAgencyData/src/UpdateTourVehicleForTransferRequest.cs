/*
 * Carries one TourVehicle together with a list of further TourVehicle rows and a list of
 * TourVehicleTicket rows.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class UpdateTourVehicleForTransferRequest
    {
        /// <summary>
        /// Both lists start empty, while oVehicle stays null until assigned.
        /// </summary>
        public List<TourVehicle> DigerAraclar { get; set; } = new List<TourVehicle>();
        public List<TourVehicleTicket> DigerTvTickets { get; set; } = new List<TourVehicleTicket>();
        public TourVehicle oVehicle { get; set; }
    }
}
