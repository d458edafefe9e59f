/*
 * Pairs an InvoiceCalcRow with a ReservationSourceInfo in one request object.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class UpdateReservationChangedServiceRequest
    {
        /// <summary>
        /// Neither property has an initializer, so both are null until assigned.
        /// </summary>
        public InvoiceCalcRow oCalcRow { get; set; }
        public ReservationSourceInfo oDetail { get; set; }
    }
}
