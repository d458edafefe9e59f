/*
 * Holds the filters for a reservation collect query: nullable operator ids, a record id, two begin
 * and two end dates, a sale date range, an operator group and a voucher.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ReservationCollectRequest
    {
        public List<int?> OperatorId { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// begin1, begin2, end1 and end2 are public fields rather than properties, unlike every
        /// other member here.
        /// </summary>
        public DateTime begin1;
        public DateTime begin2;
        public DateTime end1;
        public DateTime end2;
        public DateTime SaleBegin { get; set; }
        public DateTime SaleEnd { get; set; }
        public int OperatorGroupId { get; set; }
        public string Voucher { get; set; }

        /// <summary>
        /// Allocates OperatorId and sets every date to DateTime.MinValue; Voucher is not assigned
        /// and stays null.
        /// </summary>
        public ReservationCollectRequest()
        {
            OperatorId = new List<int?>();
            RecId = 0;
            begin1 = new DateTime(1, 1, 1);
            begin2 = new DateTime(1, 1, 1);
            end1 = new DateTime(1, 1, 1);
            end2 = new DateTime(1, 1, 1);
            SaleBegin = new DateTime(1, 1, 1);
            SaleEnd = new DateTime(1, 1, 1);
            OperatorGroupId = 0;
        }
    }
}
