/*
 * Carries a list of TourVehicleTicket rows, a list of integers in Others, and the integer AracSil.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class UpdateTourVehicleTicketListRequest
    {
        public int AracSil { get; set; }
        /// <summary>
        /// Both lists start empty, so they can be enumerated without a null check.
        /// </summary>
        public List<int> Others { get; set; } = new List<int>();
        public List<TourVehicleTicket> oList { get; set; } = new List<TourVehicleTicket>();
    }
}
