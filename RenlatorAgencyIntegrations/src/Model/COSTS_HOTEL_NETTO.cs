/*
 * Plain data classes used as transfer shapes for hotel costs, accommodation bookings and transfer
 * bookings. Accommodation data nests from Atcom through Accom, Reservation, Services and
 * Sub_Service down to passengers, flight details and memos, with dates and passenger counts
 * carried as strings. OnlyTransferA2b describes one transfer booking with an outbound and a return
 * Journey, and OnlyTransferA2Request carries the date window and period type for fetching such
 * bookings. Properties with internal setters can be read anywhere but assigned only by code inside
 * this assembly.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Integrations.Model
{
    /// <summary>
    /// Net hotel cost row: a decimal amount, its rate as text, a validity date range and a set of
    /// integer keys. The members from CHN_CONTRACTPRKEY onward have internal setters, so callers
    /// outside this assembly cannot assign them.
    /// </summary>
    public class COSTS_HOTEL_NETTO
    {
        public int CHN_KEY { get; set; }
        /// <summary>
        /// The amount is decimal, while the matching rate in CHN_RATENETTO is kept as a string and
        /// must be parsed before any arithmetic with it.
        /// </summary>
        public decimal CHN_NETTO { get; set; }
        public string CHN_RATENETTO { get; set; }
        public DateTime CHN_DATEBEGIN { get; set; }
        public DateTime CHN_DATEEND { get; set; }
        public string CHN_SPONUMBER { get; set; }//Reservasyon No 
        public int CHN_RCKEY { get; set; }
        public int CHN_RTKEY { get; set; }
        public int CHN_PRKEY { get; set; }
        public int CHN_PNKEY { get; set; }
        public int CHN_SPKEY { get; set; }
        public int CHN_TYPE { get; set; }//1=>Rezervasyon  2=>OpHizmet,  4=>seyahatSigorta,  
        public int CHN_ACKEY { get; set; }//Acenteanahtari
        public int CHN_SPOKEY { get; set; }
        public int CHN_MRKEY { get; set; }
        public int CHN_CONTRACTPRKEY { get; internal set; }
        public DateTime CHN_CREATEDATE { get; internal set; }
        public int CHN_CREATOR { get; internal set; }
        public int CHN_RELDAYS { get; internal set; }
        public int CHN_PROKEY { get; internal set; }
        public string SOURCEID { get; internal set; }
    }

    /// <summary>
    /// Root of the accommodation tree. Accoms is not initialised here, so it stays null until a
    /// caller assigns a list.
    /// </summary>
    public class Atcom
    {

        public List<Accom> Accoms { get; set; }
    }

    /// <summary>
    /// One accommodation with its passenger totals. The counts are strings, so they must be parsed
    /// before they are summed or compared numerically.
    /// </summary>
    public class Accom
    {

        public string Accom_Cd { get; set; }


        public string Accom_Name { get; set; }


        public string Cty3_Name { get; set; }


        public string Prom_Cd { get; set; }

        public string N_Pax { get; set; }

        public string N_Adu { get; set; }

        public string N_Chd { get; set; }

        public string N_Inf { get; set; }

        /// <summary>
        /// Reservations is not created by this class and is null until it is assigned.
        /// </summary>
        public List<Reservation> Reservations { get; set; }


    }

    /// <summary>
    /// A booking under an accommodation. Booking_Date is text, so its format depends on whoever
    /// fills it.
    /// </summary>
    public class Reservation
    {
        public string Res_Id { get; set; }

        public string Bkg_Sts { get; set; }

        public string Booking_Date { get; set; }

        public string Lead_Pax_Name { get; set; }

        public List<Services> Services { get; set; }
        /// <summary>
        /// PreServices uses the same Services shape as Services, so both lists can be handled by
        /// the same code.
        /// </summary>
        public List<Services> PreServices { get; set; }
    }

    /// <summary>
    /// Repeats the accommodation code, name, city and promotion fields of Accom at service level,
    /// alongside its list of sub-services.
    /// </summary>
    public class Services
    {
        public string Accom_Cd { get; set; }
        public string Accom_Name { get; set; }
        public string Cty3_Name { get; set; }
        public string Prom_Cd { get; set; }

        public List<Sub_Service> Sub_Services { get; set; }
    }

    /// <summary>
    /// One room and board segment. Start date, end date and length are strings, not DateTime or int
    /// values.
    /// </summary>
    public class Sub_Service
    {
        public string Rm_Cd { get; set; }

        public string Rm_Name { get; set; }

        public string St_Dt { get; set; }

        public string End_Dt { get; set; }

        public string Ser_Len { get; set; }

        public string Bb_Cd { get; set; }

        public string Bb_Name { get; set; }

        public List<Sub_Service_Paxs> Pessangers { get; set; }

        /// <summary>
        /// Flight has an internal setter and no initialiser here, so outside this assembly it is
        /// null unless assembly code sets it. Sub_Service_Paxs, by contrast, creates its own
        /// Flight.
        /// </summary>
        public FlightDetail Flight { get; internal set; }

        public Ser_Memos Memo { get; set; }
    }

    public class Ser_Memos
    {
        public string Description { get; internal set; }
    }

    public class Sub_Service_Paxs
    {
        public string Pax_Id { get; set; }

        public string Pax_Tp { get; set; }
        public string Title { get; set; }
        public string Initials { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }

        public string Gender { get; set; }

        /// <summary>
        /// Birth date and age are strings with internal setters, so only code in this assembly can
        /// fill them.
        /// </summary>
        public string Dt_Birth { get; internal set; }

        public string Age { get; internal set; }

        public FlightDetail Flight { get; set; }

        /// <summary>
        /// Creates an empty FlightDetail so that Flight is non-null right after construction and
        /// its fields can be set without a null check.
        /// </summary>
        public Sub_Service_Paxs()
        {
            Flight = new FlightDetail();
        }
    }

    public class FlightDetail
    {
        public string Flt_Out { get; set; }

        public string Flt_Out_Arr { get; set; }

        public string Flt_In { get; set; }

        public string Flt_In_Dep_Tm { get; set; }
    }

    /// <summary>
    /// A single transfer booking. Passenger counts are ints and Price is a double, while
    /// NumberOfVehicles stays a string.
    /// </summary>
    public class OnlyTransferA2b
    {
        public string BookingId { get; set; }

        public string Booking_Status { get; set; }

        public string Company { get; set; }

        public DateTime Booking_date { get; set; }

        public string Customer_name { get; set; }

        public string CustomerMobile { get; set; }

        public string NumberOfVehicles { get; set; }

        public string Vehicle { get; set; }

        public string TransferType { get; set; }

        public string SpecificLocation { get; set; }

        public string AdditionalAddressInfo1 { get; set; }

        public string AdditionalAddressInfo2 { get; set; }

        public int Passengers { get; set; }

        public int Adults { get; set; }

        public int Children { get; set; }


        public int Infants { get; set; }

        public int Children_Age { get; set; }

        public double Price { get; set; }

        public Journey Journey1 { get; set; }

        public Journey Journey2 { get; set; }

        /// <summary>
        /// These id fields have internal setters, so only code inside this assembly can assign
        /// them.
        /// </summary>
        public int OperatorId { get;internal set; }
        public string Description { get; set; }
        public int TransferTypeId { get; internal set; }
        public int HotelId { get; internal set; }
        public bool IsTransfered { get; set; }
        public int Baby { get; internal set; }
        /// <summary>
        /// Nullable, so a missing pickup time or transfer date stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? PickupTime { get; set; }
        public DateTime? TransferDate { get; set; }

        /// <summary>
        /// Both journeys are created up front, so Journey1 and Journey2 are non-null after
        /// construction even when one leg is unused.
        /// </summary>
        public OnlyTransferA2b()
        {
            Journey1 = new Journey();
            Journey2 = new Journey();
        }
    }


    public class OnlyTransferA2Request
    {
        /// <summary>
        /// Transferleri çekmek istediğimiz tarih aralığı
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// Transferin bitmesini istediğimiz tarih aralığı
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// PickUp=>Gidiş, Return=>Dönüş
        /// </summary>
        public string PeriodType { get; set; }

        /// <summary>
        /// Bir önlem olarak, Hotelpro-Pegasus'un tekrar bu işlevi çağırıp çağıramayacağını hiçbir zaman bilemeyiz. Hotelpro, gönderime sınırlarsa
        /// aynı istek kimliği ile kullanabiliriz.
        /// Hotelpro henüz başarıyla işlenmeyen istekleri depolar; bu nedenle, istek başlamışsa, Hotelpro tarafından işlenecektir ve son eşleşen
        /// Transaction ID olarak Error Message ile bir yanıt verecektir.
        /// </summary>
        public string TranscationId { get; set; }
    }


    /// <summary>
    /// One leg of a transfer: places, gateways, date and time text, plus integer ids that only this
    /// assembly can set.
    /// </summary>
    public class Journey: ICloneable
    {
        public string StartingPointType { get; set; }

        public string From { get; set; }

        public string To { get; set; }

        public DateTime Date { get; set; }

        public string Time { get; set; }

        public string GatewayFrom { get; set; }

        public string GatewayTo { get; set; }

        public string GatewayInfo { get; set; }

        public string PickupDate { get; set; }

        public string PickupTime { get; set; }

        public int ArrivalFromId { get; internal set; }
        public int ArrivalToId { get; internal set; }
        public int DepartureFromId { get; internal set; }
        public int DepartureToId { get; internal set; }
        public int FlightId { get; internal set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every member here is a string, an int or a
        /// DateTime, so changing a property on the clone leaves the original unchanged. The result
        /// is typed object, so callers must cast it back to Journey.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
