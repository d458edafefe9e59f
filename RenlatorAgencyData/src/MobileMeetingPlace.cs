/*
 * Holds six parallel slots that share the suffixes 1 to 6: string properties T1 to T6 and M1 to
 * M6, and nullable int ids MeetingPlace1 to MeetingPlace6. An unset id stays null rather than 0.
 * The type has no logic tying the slots together.
 */
using Renlator.Agency.Framework;
using System;
using System.Data.SqlTypes;


namespace Renlator.Agency.Data
{
    public class MobileMeetingPlace
    {
        public MobileMeetingPlace() { }
        public string T1 { get; set; }
        public string T2 { get; set; }
        public string T3 { get; set; }
        public string T4 { get; set; }
        public string T5 { get; set; }
        public string T6 { get; set; }
        public string M1 { get; set; }
        public string M2 { get; set; }
        public string M3 { get; set; }
        public string M4 { get; set; }
        public string M5 { get; set; }
        public string M6 { get; set; }
        public Nullable<int> MeetingPlace1 { get; set; }
        public Nullable<int> MeetingPlace2 { get; set; }
        public Nullable<int> MeetingPlace3 { get; set; }
        public Nullable<int> MeetingPlace4 { get; set; }
        public Nullable<int> MeetingPlace5 { get; set; }
        public Nullable<int> MeetingPlace6 { get; set; }
    }
}
