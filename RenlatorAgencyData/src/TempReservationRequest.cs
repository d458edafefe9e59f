/*
 * Holds a RecId, a SourceId, three nullable int filters and an ExcludeList of strings. The
 * constructor creates that list empty, so callers can add to it at once.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class TempReservationRequest
    {
        public TempReservationRequest()
        {
            ExcludeList = new List<string>();
        }

        public int RecId { get; set; }
        public string SourceId { get; set; }
        public int? Status { get; set; }
        public int? Type { get; set; }
        public int? TempType { get; set; }

        public List<string> ExcludeList { get; set; }
    }
}
