/*
 * A description tied to one OperatorId and bounded by BeginDate and EndDate.
 */
using System;

namespace Renlator.Agency.Data
{
    public class Notification
    {
        public int Id { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Description { get; set; }

        public int OperatorId { get; set; }
    }
}
