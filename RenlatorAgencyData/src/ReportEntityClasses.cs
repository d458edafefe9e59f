/*
 * Holds tour, ticket, customer, collection, stop-sale and SQL parameter values as mutable classes
 * with public get/set properties and no behaviour of their own. None of the classes has a
 * constructor, initializer, validation or computed member. Every property keeps exactly what was
 * last assigned and otherwise starts at its type default: null for strings, nullable values and
 * lists, zero for int, false for bool. Some classes wrap other records (Ticket, Collect,
 * TicketAdd) or lists of them by reference instead of copying their fields. The classes share no
 * state with one another and need no particular order of calls; a caller fills an object and reads
 * it back.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// One flat row that gathers tour, tour date, ticket, passenger counts, vehicle, driver, guide,
    /// meeting place, region, operator and hotel values side by side. Most properties store into
    /// explicit private fields. The nine auto-properties declared first, Transfer through
    /// MeetingPlaceId, use implicit storage instead. No property depends on another, so filling one
    /// field never changes or checks any other.
    /// </summary>
    public class TourGeneralReport
    {
        /// <summary>
        /// recid is a plain int and has no null state, so RecId reads 0 until it is assigned.
        /// </summary>
        private int recid;
        /// <summary>
        /// child, baby and adult back the V-prefixed properties VChild, VBaby and VAdult. Follow
        /// the property, not the field name, when tracing where a count is stored.
        /// </summary>
        private Nullable<int> child;
        private Nullable<int> baby;
        private Nullable<int> adult;
        /// <summary>
        /// Vchild, Vbaby and Vadult back the T-prefixed properties TChild, TBaby and TAdult, not
        /// the V-prefixed ones. The two triples of counts are stored independently of each other.
        /// </summary>
        private Nullable<int> Vchild;
        private Nullable<int> Vbaby;
        private Nullable<int> Vadult;
        /// <summary>
        /// String fields store whatever is assigned, so null and the empty string stay distinct and
        /// nothing trims or checks them.
        /// </summary>
        private string sellguidecode;
        private string sellguidename;
        private string guidename;
        /// <summary>
        /// Nullable dates read null until set. A DateTime is a struct, so the assigned value,
        /// including its Kind, is stored as given.
        /// </summary>
        private Nullable<DateTime> tourdate;
        private string tourcode;
        private string customers;
        private string shops;
        private string suppliers;
        private string tourname;
        private string operationcode;
        private Nullable<int> vehicleid;
        private Nullable<DateTime> vmeetingtime;
        private Nullable<DateTime> transferTime;
        private Nullable<int> tourdaterecid;
        /// <summary>
        /// ticketId is a non-nullable int while ticketNo is nullable. An unset TicketId reads 0,
        /// but an unset TicketNo reads null.
        /// </summary>
        private int ticketId;
        private Nullable<int> ticketNo;
        private string plate;
        private string mark;
        private string model;
        private string drivercode;
        private string packet;
        private string drivername;
        private string driver2code;
        private string driver2name;
        private string meetingplacecode;
        private string mpremark;
        private string guidecode;
        private string tdguidecode;
        private string tdguidename;
        private Nullable<int> tourrecid;
        private string regcode;
        private string regname;
        private string operatorcode;
        private string operatorname;
        private string room;
        private string tremark;
        private string tourremark;
        private Nullable<int> hotelrecid;
        /// <summary>
        /// capacity is the only field declared after the hotel fields that backs a property placed
        /// among the auto-properties. Capacity reads null until assigned.
        /// </summary>
        private Nullable<int> capacity;
        private string hotelCode;
        private string hotelName;
        private string vRemark;
        private string ticketremark;
        private string customerages;
        private string groupCode;
        private string vehicleCompany;
        /// <summary>
        /// Transfer and TransferId are independent nullable ints; setting one does not fill or
        /// check the other.
        /// </summary>
        public Nullable<int> Transfer { get; set; }
        public Nullable<int> TransferId { get; set; }
        public string Ulke { get; set; }
        public Nullable<int> VehicleType { get; set; }
        /// <summary>
        /// Code1, Code2 and Code3 are three separate string slots with no ordering or uniqueness
        /// rule among them.
        /// </summary>
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Packets { get; set; }
        public Nullable<int> MeetingPlaceId { get; set; }
        /// <summary>
        /// Capacity is stored alone; nothing compares it with the passenger counts or with
        /// VehicleType.
        /// </summary>
        public Nullable<int> Capacity
        {
            get { return capacity; }
            set { capacity = value; }
        }
        public int RecId
        {
            get
            {
                return recid;
            }

            set
            {
                recid = value;
            }
        }
        /// <summary>
        /// VChild reads and writes the field child. Example: setting VChild = 2 leaves TChild null
        /// unless TChild is assigned separately.
        /// </summary>
        public Nullable<int> VChild
        {
            get
            {
                return child;
            }

            set
            {
                child = value;
            }
        }
        public Nullable<int> VBaby
        {
            get
            {
                return baby;
            }

            set
            {
                baby = value;
            }
        }
        public Nullable<int> VAdult
        {
            get
            {
                return adult;
            }

            set
            {
                adult = value;
            }
        }
        /// <summary>
        /// TChild reads and writes the field Vchild. It is a separate count from VChild, so both
        /// must be assigned if both are meant to hold a value.
        /// </summary>
        public Nullable<int> TChild
        {
            get
            {
                return Vchild;
            }

            set
            {
                Vchild = value;
            }
        }
        public Nullable<int> TBaby
        {
            get
            {
                return Vbaby;
            }

            set
            {
                Vbaby = value;
            }
        }
        public Nullable<int> TAdult
        {
            get
            {
                return Vadult;
            }

            set
            {
                Vadult = value;
            }
        }
        /// <summary>
        /// TicketNo is nullable and kept apart from TicketId; nothing keeps the two in agreement.
        /// </summary>
        public Nullable<int> TicketNo
        {
            get
            {
                return ticketNo;
            }

            set
            {
                ticketNo = value;
            }
        }
        public int TicketId
        {
            get
            {
                return ticketId;
            }

            set
            {
                ticketId = value;
            }
        }
        /// <summary>
        /// TRemark, TourRemark, VRemark, MpRemark and TicketRemark are five distinct remark slots.
        /// Writing one leaves the others unchanged.
        /// </summary>
        public string TRemark
        {
            get
            {
                return tremark;
            }

            set
            {
                tremark = value;
            }
        }
        public string TourRemark
        {
            get
            {
                return tourremark;
            }

            set
            {
                tourremark = value;
            }
        }
        public string SellGuideCode
        {
            get
            {
                return sellguidecode;
            }

            set
            {
                sellguidecode = value;
            }
        }
        public string SellGuideName
        {
            get
            {
                return sellguidename;
            }

            set
            {
                sellguidename = value;
            }
        }
        public string GuideCode
        {
            get
            {
                return guidecode;
            }

            set
            {
                guidecode = value;
            }
        }
        public string GuideName
        {
            get
            {
                return guidename;
            }

            set
            {
                guidename = value;
            }
        }
        /// <summary>
        /// The TD-prefixed guide code and name are stored separately from GuideCode/GuideName and
        /// from SellGuideCode/SellGuideName, so a row can carry three different guide pairs.
        /// </summary>
        public string TDGuideCode
        {
            get
            {
                return tdguidecode;
            }

            set
            {
                tdguidecode = value;
            }
        }
        public string TDGuideName
        {
            get
            {
                return tdguidename;
            }

            set
            {
                tdguidename = value;
            }
        }
        public string VRemark
        {
            get
            {
                return vRemark;
            }

            set
            {
                vRemark = value;
            }
        }
        public string Customers
        {
            get
            {
                return customers;
            }

            set
            {
                customers = value;
            }
        }
        public string Room
        {
            get
            {
                return room;
            }

            set
            {
                room = value;
            }
        }
        public string Shops
        {
            get
            {
                return shops;
            }

            set
            {
                shops = value;
            }
        }
        public string Suppliers
        {
            get
            {
                return suppliers;
            }

            set
            {
                suppliers = value;
            }
        }
        public string Packet
        {
            get
            {
                return packet;
            }

            set
            {
                packet = value;
            }
        }
        /// <summary>
        /// TourDate is nullable here, unlike in TourDateReportGroup, where an unset date reads
        /// default(DateTime) instead of null.
        /// </summary>
        public Nullable<DateTime> TourDate
        {
            get
            {
                return tourdate;
            }

            set
            {
                tourdate = value;
            }
        }
        public string TourCode
        {
            get
            {
                return tourcode;
            }

            set
            {
                tourcode = value;
            }
        }
        public string TourName
        {
            get
            {
                return tourname;
            }

            set
            {
                tourname = value;
            }
        }
        public string OperationCode
        {
            get
            {
                return operationcode;
            }

            set
            {
                operationcode = value;
            }
        }
        /// <summary>
        /// VehicleId is a nullable key stored next to Plate, Mark and Model. Nothing checks that
        /// they describe the same vehicle.
        /// </summary>
        public Nullable<int> VehicleId
        {
            get
            {
                return vehicleid;
            }

            set
            {
                vehicleid = value;
            }
        }
        /// <summary>
        /// VMeetingTime and TransferTime are independent nullable DateTimes; no ordering between
        /// them is enforced.
        /// </summary>
        public Nullable<DateTime> VMeetingTime
        {
            get
            {
                return vmeetingtime;
            }

            set
            {
                vmeetingtime = value;
            }
        }
        public Nullable<DateTime> TransferTime
        {
            get
            {
                return transferTime;
            }

            set
            {
                transferTime = value;
            }
        }
        /// <summary>
        /// TourDateRecId, TourRecId and HotelRecId are separate nullable keys. A null means the
        /// value was not supplied, which is distinct from 0.
        /// </summary>
        public Nullable<int> TourDateRecId
        {
            get
            {
                return tourdaterecid;
            }

            set
            {
                tourdaterecid = value;
            }
        }
        public string Plate
        {
            get
            {
                return plate;
            }

            set
            {
                plate = value;
            }
        }
        public string Mark
        {
            get
            {
                return mark;
            }

            set
            {
                mark = value;
            }
        }
        public string Model
        {
            get
            {
                return model;
            }

            set
            {
                model = value;
            }
        }
        public string DriverCode
        {
            get
            {
                return drivercode;
            }

            set
            {
                drivercode = value;
            }
        }
        public string DriverName
        {
            get
            {
                return drivername;
            }

            set
            {
                drivername = value;
            }
        }
        /// <summary>
        /// The second driver's code and name are stored separately from the first driver's and may
        /// be null while the first pair is set.
        /// </summary>
        public string Driver2Code
        {
            get
            {
                return driver2code;
            }

            set
            {
                driver2code = value;
            }
        }
        public string Driver2Name
        {
            get
            {
                return driver2name;
            }

            set
            {
                driver2name = value;
            }
        }
        public string MeetingPlaceCode
        {
            get
            {
                return meetingplacecode;
            }

            set
            {
                meetingplacecode = value;
            }
        }
        public string MpRemark
        {
            get
            {
                return mpremark;
            }

            set
            {
                mpremark = value;
            }
        }
        public Nullable<int> TourRecId
        {
            get
            {
                return tourrecid;
            }

            set
            {
                tourrecid = value;
            }
        }
        public Nullable<int> HotelRecId
        {
            get
            {
                return hotelrecid;
            }

            set
            {
                hotelrecid = value;
            }
        }
        public string RegCode
        {
            get
            {
                return regcode;
            }

            set
            {
                regcode = value;
            }
        }
        public string RegName
        {
            get
            {
                return regname;
            }

            set
            {
                regname = value;
            }
        }
        public string OperatorCode
        {
            get
            {
                return operatorcode;
            }

            set
            {
                operatorcode = value;
            }
        }
        public string OperatorName
        {
            get
            {
                return operatorname;
            }

            set
            {
                operatorname = value;
            }
        }
        public string HotelCode
        {
            get
            {
                return hotelCode;
            }

            set
            {
                hotelCode = value;
            }
        }
        public string HotelName
        {
            get
            {
                return hotelName;
            }

            set
            {
                hotelName = value;
            }
        }
        public string TicketRemark
        {
            get
            {
                return ticketremark;
            }

            set
            {
                ticketremark = value;
            }
        }
        /// <summary>
        /// CustomerAges and Customers are both free strings; no parsing or count check ties them to
        /// the numeric child, baby and adult values.
        /// </summary>
        public string CustomerAges
        {
            get
            {
                return customerages;
            }

            set
            {
                customerages = value;
            }
        }
        public string GroupCode
        {
            get
            {
                return groupCode;
            }

            set
            {
                groupCode = value;
            }
        }
        /// <summary>
        /// VehicleCompany is the last explicit property, backed by vehicleCompany. Like every
        /// accessor in this class, it performs no conversion.
        /// </summary>
        public string VehicleCompany
        {
            get
            {
                return vehicleCompany;
            }

            set
            {
                vehicleCompany = value;
            }
        }
    }
    /// <summary>
    /// Grouped tour-date row with a non-nullable RecId and TourDate, so an unset object reads 0 and
    /// default(DateTime) instead of null. The count properties are nullable and independent.
    /// </summary>
    public class TourDateReportGroup
    {
        public int RecId { get; set; }
        public string Remark { get; set; }
        public string TourName { get; set; }
        public DateTime TourDate { get; set; }
        /// <summary>
        /// Adult, Child and Baby are stored as given. Nothing here sums them or compares them with
        /// the properties that follow.
        /// </summary>
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }

        public Nullable<int> TA { get; set; }
        public Nullable<int> TC { get; set; }
        public Nullable<int> TB { get; set; }
    }
    /// <summary>
    /// Tour-date row in which every value except RecId is nullable, so a partially filled object
    /// reads null for everything not assigned.
    /// </summary>
    public class TourDateReport
    {
        public int RecId { get; set; }
        public Nullable<int> TourId { get; set; }
        public Nullable<int> SubRegionId { get; set; }
        public string TransferRegion { get; set; }
        public Nullable<DateTime> TourDate { get; set; }
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string Remark { get; set; }
        public string Code { get; set; }
        public string OperationCode { get; set; }
        public string GroupCode { get; set; }
        /// <summary>
        /// yet, coc and beb are nullable ints stored independently of TAdult, TChild and TBaby.
        /// Assigning one group leaves the other null.
        /// </summary>
        public Nullable<int> yet { get; set; }
        public Nullable<int> coc { get; set; }
        public Nullable<int> beb { get; set; }
        public Nullable<int> TAdult { get; set; }
        public Nullable<int> TChild { get; set; }
        public Nullable<int> TBaby { get; set; }
        public string Plate { get; set; }
        /// <summary>
        /// Capacity is a stored value only; no property compares it with the counts above.
        /// </summary>
        public Nullable<int> Capacity { get; set; }
        public string GuideName { get; set; }
        public string TdGuideName { get; set; }
        /// <summary>
        /// Teenager and TTeenager are two more separate nullable counts with no link to the other
        /// counts.
        /// </summary>
        public Nullable<int> Teenager { get; set; }
        public Nullable<int> TTeenager { get; set; }
    }
    /// <summary>
    /// Tour-date header with a currency and a list of TourCharge values. All fields are private and
    /// are exposed through plain accessors.
    /// </summary>
    public class TourDateDetail
    {
        private int recId;
        private Nullable<int> tourId;
        private string tourCode;
        private string tourName;
        private Nullable<DateTime> tourDate;
        /// <summary>
        /// currency is a nullable int held alongside the string currencyCode. Nothing keeps the
        /// numeric and text forms in agreement.
        /// </summary>
        private Nullable<int> currency;
        private string currencyCode;
        /// <summary>
        /// chargeList has no initializer, so ChargeList reads null until a list is assigned. Adding
        /// to it before assignment throws NullReferenceException.
        /// </summary>
        private List<TourCharge> chargeList;
        public int RecId
        {
            get
            {
                return recId;
            }

            set
            {
                recId = value;
            }
        }
        public Nullable<int> TourId
        {
            get
            {
                return tourId;
            }

            set
            {
                tourId = value;
            }
        }
        public string TourCode
        {
            get
            {
                return tourCode;
            }

            set
            {
                tourCode = value;
            }
        }
        public string TourName
        {
            get
            {
                return tourName;
            }

            set
            {
                tourName = value;
            }
        }
        public Nullable<DateTime> TourDate
        {
            get
            {
                return tourDate;
            }

            set
            {
                tourDate = value;
            }
        }
        public Nullable<int> Currency
        {
            get
            {
                return currency;
            }

            set
            {
                currency = value;
            }
        }
        public string CurrencyCode
        {
            get
            {
                return currencyCode;
            }

            set
            {
                currencyCode = value;
            }
        }
        /// <summary>
        /// The setter stores the caller's list reference rather than a copy, so later changes to
        /// that list through either reference are seen by both.
        /// </summary>
        public List<TourCharge> ChargeList
        {
            get
            {
                return chargeList;
            }

            set
            {
                chargeList = value;
            }
        }
    }
    /// <summary>
    /// Customer-level report row. Almost everything is nullable or a string, except RecId, which
    /// reads 0 when unset.
    /// </summary>
    public class TourCustomerRep
    {
        /// <summary>
        /// InTour is a Nullable&lt;bool&gt; and has three states, null, true and false. Consumers
        /// have to decide how to treat null.
        /// </summary>
        public Nullable<bool> InTour { get; set; }
        public string Room { get; set; }
        public string CountryName { get; set; }
        public string Remark { get; set; }
        public string Remark2 { get; set; }
        public string TvCode1 { get; set; }
        public string TvCode2 { get; set; }
        public string TvCode3 { get; set; }
        public int RecId { get; set; }
        public string TourCode { get; set; }
        public string Packet { get; set; }
        public string Packets { get; set; }
        public string TourName { get; set; }
        public string RegionName { get; set; }
        public string RegionCode { get; set; }
        public string TrRegionName { get; set; }
        public string TrRegionCode { get; set; }
        public Nullable<DateTime> TourDate { get; set; }
        public Nullable<DateTime> PasExpdate { get; set; }
        public Nullable<int> TicketRecId { get; set; }
        public Nullable<int> TicketNo { get; set; }
        public Nullable<int> Age { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string Phone { get; set; }
        public Nullable<DateTime> BirthDate { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string MobilPhone { get; set; }
        public string Sex { get; set; }
        public string TcNo { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Fax { get; set; }

        /// <summary>
        /// Booked counts and their Cancel-prefixed counterparts are stored side by side. No net
        /// figure is derived here, so a consumer computes any difference itself, for example Adult
        /// 3 minus CancelAdult 1 gives 2.
        /// </summary>
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        public Nullable<int> CancelAdult { get; set; }
        public Nullable<int> CancelChild { get; set; }
        public Nullable<int> CancelBaby { get; set; }
        public string Serial { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// CheckInDate and CheckOutDate are independent nullable dates; no rule keeps check-out
        /// after check-in.
        /// </summary>
        public Nullable<DateTime> CheckInDate { get; set; }
        public Nullable<DateTime> CheckOutDate { get; set; }
        public string CurencyCode { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        /// <summary>
        /// The C-prefixed guide code and name are a separate pair from GuideCode and GuideName.
        /// </summary>
        public string CGuideCode { get; set; }
        public string CGuideName { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
    }
    /// <summary>
    /// Customer detail row in which TourDate, TicketNo, Adult, Child and Baby are non-nullable. An
    /// unset object reads default(DateTime) and zeros instead of null for these.
    /// </summary>
    public class TourDetailCustomer
    {
        public string TourName { get; set; }
        public string RegionName { get; set; }
        public string RegionCode { get; set; }
        public DateTime TourDate { get; set; }
        public string GuideCode { get; set; }
        public string ChiefGuideCode { get; set; }
        public int TicketNo { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Nullable<DateTime> BirthDate { get; set; }
        public string PassSerialNo { get; set; }
        public string PassNo { get; set; }
        public string CountryName { get; set; }
        public string OperatorCode { get; set; }
        public string HotelName { get; set; }
        public string Room { get; set; }
        /// <summary>
        /// OTime is a string, so no parsing or time validation happens on assignment.
        /// </summary>
        public string OTime { get; set; }
        public string Packets { get; set; }
        public string TicketRemark { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        /// <summary>
        /// DepartDate is nullable, unlike TourDate, so a missing departure reads null while a
        /// missing tour date cannot.
        /// </summary>
        public Nullable<DateTime> DepartDate { get; set; }
        public string FlightCode { get; set; }
        public string Note { get; set; }
    }
    /// <summary>
    /// Customer sale row with nullable monetary values and non-nullable tour keys and counts.
    /// TourDate, TourId, SubRegionId, Adult, Child, Baby and TicketNo read default values when
    /// unset.
    /// </summary>
    public class TourCustomer
    {
        /// <summary>
        /// ComTotal, SellGuideComTotal and ChiefGuideComTotal are stored values; nothing here adds
        /// the guide amounts into the total.
        /// </summary>
        public Nullable<double> ComTotal { get; set; }
        public Nullable<double> SellGuideComTotal { get; set; }
        public Nullable<double> ChiefGuideComTotal { get; set; }
        public string Packets { get; set; }
        public string CurencyCode { get; set; }
        public Nullable<DateTime> SalesDate { get; set; }
        /// <summary>
        /// NetPrice, TourPrice, Discount, DiscountPlus and CollectAmount are all independent. No
        /// property derives one from the others, so any net or balance must be computed by the
        /// consumer.
        /// </summary>
        public Nullable<double> NetPrice { get; set; }
        public Nullable<double> TourPrice { get; set; }
        public Nullable<double> Discount { get; set; }
        public Nullable<double> DiscountPlus { get; set; }
        public Nullable<double> CollectAmount { get; set; }
        public string Suppliers { get; set; }
        public string Shops { get; set; }
        public string GuideName { get; set; }
        public string CGuideCode { get; set; }
        public string CGuideName { get; set; }
        public DateTime TourDate { get; set; }
        public int TourId { get; set; }
        public int SubRegionId { get; set; }
        public string TourName { get; set; }
        public string GuideCode { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public string Remark { get; set; }
        public int TicketNo { get; set; }
        public string Customers { get; set; }
        public string Code { get; set; }
        public string HotelName { get; set; }
        public string Room { get; set; }
        public string OTime { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string TicketRemark { get; set; }
        public string MeetingPlace { get; set; }
    }
    /// <summary>
    /// Wide calculation row that holds sale, count, collection, naming and accounting values
    /// together. Every property is a plain auto-property; none computes or checks another.
    /// </summary>
    public class TourCalcControl
    {
        /// <summary>
        /// NoShowtype is a Nullable&lt;byte&gt;, so any assigned value must fit 0 to 255.
        /// </summary>
        public Nullable<byte> NoShowtype { get; set; }
        public Nullable<int> Transfered { get; set; }
        public Nullable<int> bulkticketNo { get; set; }
        public Nullable<DateTime> CollectControlDate { get; set; }
        /// <summary>
        /// CollectControl is a three-state Nullable&lt;bool&gt;, unlike Pending, Envelope and
        /// Accounting further down, which are plain bools that read false when unset.
        /// </summary>
        public Nullable<bool> CollectControl { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }

        public Nullable<int> Baby { get; set; }
        /// <summary>
        /// Cancel counts are kept apart from Adult, Child and Baby; nothing subtracts them here.
        /// </summary>
        public Nullable<int> CancelAdult { get; set; }

        public Nullable<int> CancelChild { get; set; }

        public Nullable<int> CancelBaby { get; set; }

        public Nullable<int> ChiefGuide { get; set; }

        public string Code1 { get; set; }

        public string Code2 { get; set; }

        public string Code3 { get; set; }

        public Nullable<int> Currency { get; set; }

        public string Customers { get; set; }

        public Nullable<double> Discount { get; set; }

        public Nullable<int> Guide { get; set; }

        public Nullable<int> Hotel { get; set; }

        public Nullable<double> NetPrice { get; set; }

        public Nullable<int> Operator { get; set; }

        public int RecId { get; set; }

        public Nullable<DateTime> RecordDate { get; set; }

        public string RecordUser { get; set; }

        public Nullable<DateTime> SalesDate { get; set; }

        public string Serial { get; set; }

        public string Suppliers { get; set; }

        public Nullable<int> TicketNo { get; set; }

        public Nullable<double> TourPrice { get; set; }

        public Nullable<DateTime> UpdateDate { get; set; }

        public string UpdateUser { get; set; }

        public string Voucher { get; set; }

        /// <summary>
        /// CollectAmount, ColAmount, SumCollAmount and SlipAmount are four distinct amounts.
        /// Setting one never updates the others.
        /// </summary>
        public Nullable<double> CollectAmount { get; set; }

        public Nullable<int> TransferRegionId { get; set; }

        public Nullable<int> Free { get; set; }

        /// <summary>
        /// Lock is a Nullable&lt;int&gt; here, while TicketInfo.TDLock is a Nullable&lt;Int16&gt;.
        /// Copying between them needs an explicit narrowing conversion.
        /// </summary>
        public Nullable<int> Lock { get; set; }

        public Nullable<int> TourPacketId { get; set; }

        public string Shops { get; set; }

        public string Remark { get; set; }

        public Nullable<double> DiscountPlus { get; set; }

        public Nullable<DateTime> TourDate { get; set; }

        public Nullable<int> SubRegionId { get; set; }

        public Nullable<int> TourId { get; set; }

        /// <summary>
        /// The Col-prefixed properties form their own group with their own record and update
        /// stamps. RecordDate and ColRecordDate are separate values.
        /// </summary>
        public Nullable<double> ColAmount { get; set; }

        public Nullable<DateTime> ColCollectDate { get; set; }

        /// <summary>
        /// ColCollectType and ColType are Nullable&lt;Int16&gt;, so values outside the short range
        /// cannot be stored.
        /// </summary>
        public Nullable<Int16> ColCollectType { get; set; }

        public Nullable<int> ColCurrencyId { get; set; }

        public Nullable<double> ColRate { get; set; }

        public Nullable<int> ColRecId { get; set; }

        public Nullable<DateTime> ColRecordDate { get; set; }

        public string ColRecordUser { get; set; }

        public string ColRemark { get; set; }

        public Nullable<Int16> ColType { get; set; }

        public Nullable<DateTime> ColUpdateDate { get; set; }

        public string ColUpdateUser { get; set; }

        public string ColVoucherNo { get; set; }

        public Nullable<int> ColGuideCollectOwnerId { get; set; }

        public string ColInvoiceNo { get; set; }

        public Nullable<DateTime> ColInvoiceDate { get; set; }

        public string OperatorCode { get; set; }

        public string OperatorName { get; set; }

        public string HotelCode { get; set; }

        public string HotelName { get; set; }

        public string GuideCode { get; set; }

        public string GuideName { get; set; }

        public string Packet { get; set; }

        public string TourCode { get; set; }

        public string TourName { get; set; }

        public string ChfGuideCode { get; set; }

        public string ChfGuideName { get; set; }

        public string TicketRegionCode { get; set; }

        public string TicketRegionName { get; set; }

        public string TourRegionCode { get; set; }

        public string TourRegionName { get; set; }

        public string TransRegionCode { get; set; }

        public string TransRegionName { get; set; }

        /// <summary>
        /// TourDateId is a non-nullable int, unlike the nullable TourId, so an unset TourDateId
        /// reads 0.
        /// </summary>
        public int TourDateId { get; set; }

        public Nullable<double> SumCollAmount { get; set; }

        public string Packets { get; set; }

        /// <summary>
        /// GroupCode1 through GroupCode5 are five independent string slots with no ordering or
        /// uniqueness rule.
        /// </summary>
        public string GroupCode1 { get; set; }

        public string GroupCode2 { get; set; }

        public string GroupCode3 { get; set; }

        public string GroupCode4 { get; set; }

        public string GroupCode5 { get; set; }

        public Nullable<int> BoardId { get; set; }

        /// <summary>
        /// hide is a plain bool that defaults to false when an object is created without assigning
        /// it.
        /// </summary>
        public bool hide { get; set; }

        public string SlipNo { get; set; }

        /// <summary>
        /// SaleType is a Nullable&lt;byte&gt; limited to 0 to 255.
        /// </summary>
        public Nullable<byte> SaleType { get; set; }

        public Nullable<double> SlipAmount { get; set; }

        public bool Pending { get; set; }

        public bool Envelope { get; set; }

        public bool Accounting { get; set; }

        public Nullable<DateTime> AccountingDate { get; set; }

        public string AccountingUser { get; set; }

        /// <summary>
        /// PaymentDiff is a Nullable&lt;decimal&gt;, while the other amounts are
        /// Nullable&lt;double&gt;. C# has no implicit conversion between decimal and double, so
        /// arithmetic mixing them needs an explicit cast.
        /// </summary>
        public Nullable<decimal> PaymentDiff { get; set; }
    }
    /// <summary>
    /// Pairs a Ticket reference with extra values stored next to it. The extra values are not read
    /// from or written to the wrapped Ticket, so the two can differ.
    /// </summary>
    public class TicketInfo
    {
        /// <summary>
        /// The private field is named Ticket, the same as its type, which C# allows; inside the
        /// accessors, this.Ticket resolves to this field. Outside the class, the value is reached
        /// only through the lowercase property ticket.
        /// </summary>
        private Ticket Ticket;
        /// <summary>
        /// The setter stores the reference as given, so the wrapped Ticket is shared with whoever
        /// assigned it, and it may be null.
        /// </summary>
        public Ticket ticket
        {
            get
            {
                return this.Ticket;
            }

            set
            {
                this.Ticket = value;
            }
        }

        #region JoinReturnFields

        /// <summary>
        /// TDTourId, TDSubRegionId, TDTourDate and TDLock are nullable and read null when no value
        /// was supplied.
        /// </summary>
        public Nullable<int> TDTourId { get; set; }

        public Nullable<int> TDSubRegionId { get; set; }

        public Nullable<DateTime> TDTourDate { get; set; }

        public Nullable<Int16> TDLock { get; set; }

        /// <summary>
        /// TCTitler, TCName and TCSurName are plain strings with no link to any field of the
        /// wrapped Ticket.
        /// </summary>
        public string TCTitler { get; set; }

        public string TCName { get; set; }

        public string TCSurName { get; set; }
        #endregion
    }
    /// <summary>
    /// Holds one printable customer entry as a single string.
    /// </summary>
    public class TicketPrintCustomers
    {
        public string Customer { get; set; }
    }
    /// <summary>
    /// Printable ticket summary. TicketId, Adult, Child and Baby are plain ints that read 0 when
    /// unset, while the money and date values are nullable.
    /// </summary>
    public class TicketPrintInfo
    {
        public int TicketId { get; set; }

        public string Hotel { get; set; }

        public string TourName { get; set; }

        public string RoomNo { get; set; }

        public string Place { get; set; }

        public string Packets { get; set; }

        public string Shops { get; set; }

        public string Supliers { get; set; }

        /// <summary>
        /// Credit and Total are stored separately; nothing derives a balance or checks Credit
        /// against Total.
        /// </summary>
        public Nullable<double> Credit { get; set; }

        public Nullable<double> Total { get; set; }

        public string CurrencyCode { get; set; }

        public string Guide { get; set; }

        public string Notes { get; set; }

        public Nullable<DateTime> TourDate { get; set; }

        /// <summary>
        /// TransferTime and PickupTime are independent nullable dates with no ordering rule.
        /// </summary>
        public Nullable<DateTime> TransferTime { get; set; }

        public Nullable<DateTime> PickupTime { get; set; }

        public int Adult { get; set; }

        public int Child { get; set; }

        public int Baby { get; set; }

        /// <summary>
        /// TCustomers has no initializer and reads null until a list is assigned. The setter keeps
        /// the caller's list reference.
        /// </summary>
        public List<TicketPrintCustomers> TCustomers { get; set; }
    }
    /// <summary>
    /// Pairs a Ticket with a Collect and a bool flag. Either reference may be null independently,
    /// and both are stored as given.
    /// </summary>
    public class TicketColect
    {
        private Ticket ticket;
        private Collect collect;
        /// <summary>
        /// ilkSatir is a plain bool, so IlkSatir reads false unless it is set.
        /// </summary>
        private bool ilkSatir;

        public Ticket Ticket
        {
            get
            {
                return ticket;
            }

            set
            {
                ticket = value;
            }
        }

        public Collect Collect
        {
            get
            {
                return collect;
            }

            set
            {
                collect = value;
            }
        }

        public bool IlkSatir
        {
            get
            {
                return ilkSatir;
            }

            set
            {
                ilkSatir = value;
            }
        }
    }
    /// <summary>
    /// Pairs a TicketAdd reference with a sold-ticket count.
    /// </summary>
    public class TicketAddInfo
    {
        private TicketAdd ticketAdd;
        /// <summary>
        /// soldTicket is a plain int that reads 0 until set; nothing compares it with any value
        /// inside TicketAdd.
        /// </summary>
        private int soldTicket;

        public TicketAdd TicketAdd
        {
            get
            {
                return ticketAdd;
            }

            set
            {
                ticketAdd = value;
            }
        }

        public int SoldTicket
        {
            get
            {
                return soldTicket;
            }

            set
            {
                soldTicket = value;
            }
        }
    }
    /// <summary>
    /// Describes one column through its table name, field name, long name, data type text and
    /// maximum length. Every value is stored as given, with no checks.
    /// </summary>
    public class TableInfo
    {
        private string fieldName;
        private string longName;
        private string dataType;
        /// <summary>
        /// maxLenght is an int that reads 0 when unset. Nothing ensures it is positive or fits the
        /// DataType string.
        /// </summary>
        private int maxLenght;
        private string tableName;

        public string TableName
        {
            get
            {
                return tableName;
            }

            set
            {
                tableName = value;
            }
        }

        public string LongName
        {
            get
            {
                return longName;
            }

            set
            {
                longName = value;
            }
        }

        /// <summary>
        /// MaxLenght has no range check, so a negative or oversized value is kept as given.
        /// </summary>
        public int MaxLenght
        {
            get
            {
                return maxLenght;
            }

            set
            {
                maxLenght = value;
            }
        }

        public string DataType
        {
            get
            {
                return dataType;
            }

            set
            {
                dataType = value;
            }
        }

        public string FieldName
        {
            get
            {
                return fieldName;
            }

            set
            {
                fieldName = value;
            }
        }
    }
    /// <summary>
    /// Store and shop report row of nullable counts and amounts. Every value is stored, and no
    /// property is calculated from another.
    /// </summary>
    public class StoreShopRep
    {
        public string RegionName { get; set; }

        public string GuideName { get; set; }

        public Nullable<int> Adult { get; set; }

        public Nullable<int> Child { get; set; }

        /// <summary>
        /// ATotal and STotal are Nullable&lt;double&gt;, while Revenue is Nullable&lt;decimal&gt;.
        /// Combining them in arithmetic needs an explicit cast.
        /// </summary>
        public Nullable<double> ATotal { get; set; }

        public Nullable<decimal> Revenue { get; set; }

        public Nullable<double> PP { get; set; }

        public Nullable<int> SAdult { get; set; }

        public Nullable<int> SChild { get; set; }

        public Nullable<double> STotal { get; set; }

        /// <summary>
        /// Ort1 and the OrtL, OrtJ and OrtT values are stored numbers. Nothing here recomputes them
        /// from the count properties, so they stay whatever was assigned.
        /// </summary>
        public Nullable<double> Ort1 { get; set; }

        /// <summary>
        /// Lind, LGroup, LOtels, Tind, JGroup, TGroup, Jind and JOtels are independent nullable
        /// ints.
        /// </summary>
        public Nullable<int> Lind { get; set; }

        public Nullable<int> LGroup { get; set; }

        public Nullable<int> LOtels { get; set; }

        public Nullable<int> Tind { get; set; }

        public Nullable<int> JGroup { get; set; }

        public Nullable<int> TGroup { get; set; }

        public Nullable<int> Jind { get; set; }

        public Nullable<int> JOtels { get; set; }

        public Nullable<double> OrtL { get; set; }

        public Nullable<double> OrtL2 { get; set; }

        public Nullable<double> OrtL3 { get; set; }

        public Nullable<double> OrtJ { get; set; }

        public Nullable<double> OrtJ2 { get; set; }

        public Nullable<double> OrtJ3 { get; set; }

        public Nullable<double> OrtT { get; set; }

        public Nullable<double> OrtT2 { get; set; }
    }
    /// <summary>
    /// Stop-sale record combining a date range, room, hotel and operator keys, and lists of stops,
    /// boards and dates.
    /// </summary>
    public class StopSaleByDate
    {
        /// <summary>
        /// BeginDate and EndDate are nullable and unchecked, so nothing enforces BeginDate on or
        /// before EndDate.
        /// </summary>
        public Nullable<DateTime> BeginDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        public Nullable<int> RoomTypeId { get; set; }
        /// <summary>
        /// Accommodation and StopType are Nullable&lt;byte&gt; and so are limited to 0 to 255.
        /// </summary>
        public Nullable<byte> Accommodation { get; set; }
        public Nullable<int> OperatorId { get; set; }

        public Nullable<int> HotelId { get; set; }
        public Nullable<byte> StopType { get; set; }
        public string AccommodationRemark { get; set; }
        public string BoardRemark { get; set; }
        /// <summary>
        /// IsCheckinStop is a three-state Nullable&lt;bool&gt;; null is distinct from false.
        /// </summary>
        public Nullable<bool> IsCheckinStop { get; set; }
        /// <summary>
        /// MinStayDay has no lower bound here, so 0 or a negative value is stored as given.
        /// </summary>
        public Nullable<int> MinStayDay { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// Stops, Boards and Dates have no initializer and read null until lists are assigned. The
        /// setters keep the caller's list references.
        /// </summary>
        public List<int> Stops { get; set; }
        public List<int> Boards { get; set; }
        public Nullable<int> RoomNumber { get; set; }
        public Nullable<DateTime> SaveDate { get; set; }
        /// <summary>
        /// Dates is stored apart from BeginDate and EndDate; nothing checks that its entries fall
        /// inside that range.
        /// </summary>
        public List<DateTime> Dates { get; set; }
    }
    /// <summary>
    /// Summary row pairing nullable counts with an Amount and a currency text.
    /// </summary>
    public class StatisticsReport
    {
        public string Remark { get; set; }
        public string GroupName { get; set; }
        public Nullable<int> Adult { get; set; }
        public Nullable<int> Child { get; set; }
        public Nullable<int> Baby { get; set; }
        /// <summary>
        /// Amount is stored with its Curr string. Amounts with different Curr values are not
        /// converted here, so summing them directly mixes currencies.
        /// </summary>
        public Nullable<double> Amount { get; set; }
        public string Curr { get; set; }
    }
    /// <summary>
    /// Bundles a SQL text, a parameter name and several typed value slots with a ParamGroupType.
    /// Nothing enforces that only one slot is filled, so a consumer has to decide which of them to
    /// read.
    /// </summary>
    public class SqlParams
    {
        /// <summary>
        /// SqlString is stored exactly as assigned; this class does no escaping or parameter
        /// substitution.
        /// </summary>
        public string SqlString { get; set; }
        public string SqlParamName { get; set; }
        /// <summary>
        /// isDate holds a nullable DateTime value, not a flag. Like isInt, isGroupId and isString,
        /// it reads null when unset.
        /// </summary>
        public Nullable<DateTime> isDate { get; set; }
        public Nullable<int> isInt { get; set; }
        public Nullable<int> isGroupId { get; set; }
        public string isString { get; set; }
        public ParamGroupType Group { get; set; }
    }


}
