/*
 * Groups a description, a confirmation flag and a string-keyed dictionary of requirements.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class InvoiceInfoHeader
    {
        public string Description { get; set; }
        public bool IsConfirm { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until a caller assigns a dictionary.
        /// </summary>
        public Dictionary<string, object> Requirements { get; set; }
    }
}
