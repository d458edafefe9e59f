/*
 * Holds date ranges, text filters and id lists for one request as plain properties with no logic;
 * unset dates read as DateTime.MinValue.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetReservationsRequest
    {
        public DateTime checkinDateBegin { get; set; }
        public DateTime checkinDateEnd { get; set; }
        public DateTime checkOutDateBegin { get; set; }
        public DateTime checkOutDateEnd { get; set; }
        public DateTime recordDateBegin { get; set; }
        /// <summary>
        /// recorDateEnd is the end bound paired with recordDateBegin.
        /// </summary>
        public DateTime recorDateEnd { get; set; }
        public string voucherNo { get; set; }
        public string reservationType { get; set; }
        public bool withoutDetail { get; set; }
        /// <summary>
        /// operators and ballons start null, and operatorGroupId is a separate int that defaults to
        /// 0.
        /// </summary>
        public List<int> operators { get; set; }
        public int operatorGroupId { get; set; }
        public bool drectHotel { get; set; }
        public List<int> ballons { get; set; }
    }
}
