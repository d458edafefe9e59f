/*
 * Pairs one TourVehicle with a list of TransferInfo entries in one request.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class UptateTransferVehicleRequest
    {
        /// <summary>
        /// Starts empty, while oVehicle stays null until assigned.
        /// </summary>
        public List<TransferInfo> TransferInfoList { get; set; } = new List<TransferInfo>();
        public TourVehicle oVehicle { get; set; }
    }
}
