/*
 * Holds one hotel's schedule as plain settable properties with no logic: a single nullable start
 * time, six nullable meeting-place numbers and six activity times.
 */
using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Tour start times and meeting places for one hotel, with up to six slots each.
    /// </summary>
    public class HotelTimeInfo
    {
        /// <summary>
        /// Starts as null, and nothing here requires a hotel to be set.
        /// </summary>
        private Hotel hotel;

        public Hotel Hotel
        {
            get { return hotel; }
            set { hotel = value; }
        }


        //Başlama zamanları
        public Nullable<DateTime> TimeMinute1 { get; set; }
        // Toplanma yeri
        public Nullable<int> MeetingPlace1 { get; set; }
        /// <summary>
        /// Each meeting-place slot is nullable on its own, so null marks an empty slot.
        /// </summary>
        public Nullable<int> MeetingPlace2 { get; set; }
        public Nullable<int> MeetingPlace3 { get; set; }
        public Nullable<int> MeetingPlace4 { get; set; }
        public Nullable<int> MeetingPlace5 { get; set; }
        public Nullable<int> MeetingPlace6 { get; set; }

        //Aktivitelerin zamanları
        private DateTime time1;

        /// <summary>
        /// Time1 to Time6 are non-nullable, so an unset slot reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Time1
        {
            get { return time1; }
            set { time1 = value; }
        }
        private DateTime time2;

        public DateTime Time2
        {
            get { return time2; }
            set { time2 = value; }
        }

        private DateTime time3;

        public DateTime Time3
        {
            get { return time3; }
            set { time3 = value; }
        }
        public DateTime Time4 { get; set; }
        public DateTime Time5 { get; set; }
        public DateTime Time6 { get; set; }
    }
}
