/*
 * Holds the filters for one request as auto-properties with no logic; every list starts null.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    public class GetForeCastReportRequest
    {
        public DateTime beginDate { get; set; }
        public DateTime endDate { get; set; }
        /// <summary>
        /// These four lists take nullable elements, so an entry may itself be null, unlike
        /// HotelConfirme and OperatorConfirme below, whose elements are plain int.
        /// </summary>
        public List<int?> operators { get; set; }
        public List<int?> roomtypes { get; set; }
        public List<byte?> acctypes { get; set; }
        public List<int?> hotels { get; set; }
        public List<int?> contracts { get; set; }
        public bool balon { get; set; }
        public List<int> HotelConfirme { get; set; }
        public List<int> OperatorConfirme { get; set; }
        public DateTime SaleDateBegin { get; set; }
        public DateTime SaleDateEnd { get; set; }
        public int option { get; set; }
    }
}
