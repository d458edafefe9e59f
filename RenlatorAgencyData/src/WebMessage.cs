/*
 * Pairs a text description with a ReservationDetailDto; NotificationForWeb holds lists of these.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebMessage
    {
        public string Description { get; set; }
        public ReservationDetailDto Item { get; set; }
    }
}
