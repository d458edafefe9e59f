/*
 * Holds the filters for an operator payment query: a record id, a buy/sale byte, id lists for
 * service types, operators, flights, reservation types and ballons, check-in and check-out date
 * ranges, an operator group and a voucher.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class OperatorPaymentRequest
    {
        public int RecId { get; set; }
        public Byte BuySale { get; set; }
        public List<int> ServiceTypes { get; set; }
        public List<int> operators { get; set; }
        public List<int> flights { get; set; }
        public List<int> reservationtypes { get; set; }
        public List<int> ballons { get; set; }
        public DateTime ciBegin { get; set; }
        public DateTime ciEnd { get; set; }
        public DateTime coBegin { get; set; }
        public DateTime coEnd { get; set; }
        public int OperatorGroupId { get; set; }
        public string Voucher { get; set; }

        /// <summary>
        /// Allocates every list and sets Voucher to an empty string, so no member of a new instance
        /// is null and callers can Add to the lists at once.
        /// </summary>
        public OperatorPaymentRequest()
        {
            // new DateTime(1, 1, 1) equals DateTime.MinValue, the value an unassigned DateTime
            // already holds, so these four lines leave the dates at their default.
            ciBegin = new DateTime(1, 1, 1);
            ciEnd = new DateTime(1, 1, 1);
            coBegin = new DateTime(1, 1, 1);
            coEnd = new DateTime(1, 1, 1);
            ServiceTypes = new List<int>();
            operators = new List<int>();
            flights = new List<int>();
            reservationtypes = new List<int>();
            ballons = new List<int>();
            OperatorGroupId = 0;
            BuySale = 0;
            RecId = 0;
            Voucher = "";
        }
    }
}
