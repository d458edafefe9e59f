/*
 * Plain data holder for one stop-sale row, with begin, end and creation dates, integer keys and
 * integer type and state fields.
 */
using System;

namespace Renlator.Agency.Integrations.Model
{
    public class InterlookStopSale
    {
        public int SSL_KEY { get; set; }
        public int SSL_HDKEY { get; set; }
        public int SSL_RCKEY { get; set; }
        public DateTime SSL_DATEBEGIN { get; set; }
        public DateTime SSL_DATEEND { get; set; }
        public int SSL_PRKEY { get; set; }
        public DateTime SSL_CREATEDATE { get; set; }
        public int SSL_RTKEY { get; set; }
        public int SSL_TYPE { get; set; }
        public int SSL_CANCELLED { get; set; }
        public int SSL_SENT { get; set; }
        public int SSL_PRINTED { get; set; }
        /// <summary>
        /// These two setters are internal, so only code in this assembly can change these keys;
        /// elsewhere they are read-only.
        /// </summary>
        public int SSL_SEDKEY { get; internal set; }
        public int SSL_SEDROOMKEY { get; internal set; }
    }
}
