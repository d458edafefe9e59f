using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class NotificationForWeb
    {
        public List<string> Descriptions { get; set; } = new List<string>();
        public List<string> Errors { get; set; } = new List<string>();
        public bool IsSuccess { get; set; }
    }
}
