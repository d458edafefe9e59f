/*
 * Reports an outcome to the web side as a success flag plus two lists of WebMessage entries,
 * descriptions and errors.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class NotificationForWeb
    {
        /// <summary>
        /// Both lists start empty rather than null, so entries can be added directly.
        /// </summary>
        public List<WebMessage> Descriptions { get; set; } = new List<WebMessage>();
        public List<WebMessage> Errors { get; set; } = new List<WebMessage>();
        public bool IsSuccess { get; set; }
    }
}
