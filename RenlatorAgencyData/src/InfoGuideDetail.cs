/*
 * Holds an info guide's name, phone, time and note for one reservation customer id; the time may
 * be null.
 */
using System;

namespace Renlator.Agency.Data
{
    public class InfoGuideDetail
    {
        public int RDCustomerId { get; set; }
        public string InfoGuide { get; set; }
        public DateTime? InfoTime { get; set; }
        public string InfoGuidePhone { get; set; }
        public string Note { get; set; }
    }
}
