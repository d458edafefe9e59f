/*
 * Carries one tour's timing at one hotel: six meeting place strings and seven nullable times,
 * including TimeMinute1, with no logic.
 */
using System;

namespace Renlator.Agency.Data
{
    public class HotelTimeDTO
    {
        public int TourId { get; set; }
        public int HotelId { get; set; }
        public String HotelName { get; set; }
        public String TourName { get; set; }
        public Nullable<DateTime> TimeMinute1 { get; set; }
        /// <summary>
        /// The meeting places and times are separate properties with no link enforced between them;
        /// any left unset stay null.
        /// </summary>
        public String MeetingPlace1 { get; set; }
        public String MeetingPlace2 { get; set; }
        public String MeetingPlace3 { get; set; }
        public String MeetingPlace4 { get; set; }
        public String MeetingPlace5 { get; set; }
        public String MeetingPlace6 { get; set; }
       
        public Nullable<DateTime> Time { get; set; }
        public Nullable<DateTime> Time2 { get; set; }
        public Nullable<DateTime> Time3 { get; set; }
        public Nullable<DateTime> Time4 { get; set; }
        public Nullable<DateTime> Time5 { get; set; }
        public Nullable<DateTime> Time6 { get; set; }
    }
}
