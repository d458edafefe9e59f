/*
 * Reservation transfer shape with operator, voucher, date span, integration flag, status and
 * authority numbers and region, plus room detail and customer lists. The constructor creates both
 * lists empty, so an instance built with new never starts with them null.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationDto
    {
        public int OperatorId { get; set; }
        public string OperatorName { get; set; }

        public string Voucher { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsIntegreted { get; set; }

        public List<ReservationDetailDto> Rooms { get; set; }

        public List<ReservationCustomerDto> Customers { get; set; }
        /// <summary>
        /// Status and Authority are plain ints, so an unset value reads as 0.
        /// </summary>
        public int Status { get; set; }
        public int Authority { get; set; }
        public int RecId { get; set; }
        public string Region { get; set; }

        public ReservationDto()
        {
            Rooms = new List<ReservationDetailDto>();
            Customers = new List<ReservationCustomerDto>();
        }
    }
}
