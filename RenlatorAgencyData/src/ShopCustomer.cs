/*
 * A mutable holder that keeps references to a Ticket and a TicketShopCustomer alongside flat ids,
 * amounts, names, passport data and dates. Most properties are hand-written wrappers that read and
 * write a private field. Cidate, Codate and the last three members are auto-properties instead.
 * Nothing links the object references to the flat ids. A caller that sets TicketShopCustomer must
 * therefore also set TicketShopCustomerId if code reads both later. The class performs no
 * validation, so every value is kept exactly as assigned.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ShopCustomer
    {
        /// <summary>
        /// Both references start as null, and the getters return whatever was stored. Callers
        /// should check for null before they dereference either one.
        /// </summary>
        private Ticket ticket;
        private TicketShopCustomer ticketShopCustomer;

        /// <summary>
        /// The value-type fields default to 0 or DateTime.MinValue. Through these properties, an
        /// unset id cannot be told apart from an id of 0.
        /// </summary>
        private int recId;
        private short control;
        private int pcurrencyTypeId;
        private int currencyTypeId;
        private int ticketCustomerId;
        private int ticketShopCustomerId;
        private int productId;
        private decimal productAmount;
        private int customer;
        private string customerName;
        /// <summary>
        /// tourdate is an int, unlike tourdate1 and shopdate, which are DateTime. TourDate exposes
        /// this int and TourDate1 exposes the DateTime.
        /// </summary>
        private int tourdate;
        private string customerFirstName;
        private string customerLastName;
        private string pass;
        private string passSeri;
        private int country;
        private string tcNo;
        /// <summary>
        /// bdate backs the Ddate property; no property carries the bdate name itself.
        /// </summary>
        private DateTime bdate;
        private DateTime cidate;
        private DateTime codate;
        private int shopId;
        private decimal amount;
        private int tourshopId;
        private int approval;
        private int neccessary;
        private DateTime shoptime;
        private DateTime shopdate;
        private DateTime tourdate1;
        private int shoptype;
        private int ticketId;
        private int subregionId;
        private int deleted;
        private int tourId;
        private string titler;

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

        public TicketShopCustomer TicketShopCustomer
        {
            get
            {
                return ticketShopCustomer;
            }
            set
            {
                ticketShopCustomer = value;
            }
        }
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
        public short Control
        {
            get
            {
                return control;
            }
            set
            {
                control = value;
            }
        }
        public int PcurrencyTypeId
        {
            get
            {
                return pcurrencyTypeId;
            }
            set
            {
                pcurrencyTypeId = value;
            }
        }
        public int CurrencyTypeId
        {
            get
            {
                return currencyTypeId;
            }
            set
            {
                currencyTypeId = value;
            }
        }
        public int TicketCustomerId
        {
            get
            {
                return ticketCustomerId;
            }
            set
            {
                ticketCustomerId = value;
            }
        }
        /// <summary>
        /// This id is stored separately from the TicketShopCustomer reference above. Assigning one
        /// never updates the other.
        /// </summary>
        public int TicketShopCustomerId
        {
            get
            {
                return ticketShopCustomerId;
            }
            set
            {
                ticketShopCustomerId = value;
            }
        }
        public int ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
            }
        }
        /// <summary>
        /// ProductAmount and Amount are decimal here, while ShopCalcControl uses double? for the
        /// same names. Copying between the two classes needs explicit conversion and a null check.
        /// </summary>
        public decimal ProductAmount
        {
            get
            {
                return productAmount;
            }
            set
            {
                productAmount = value;
            }
        }
        /// <summary>
        /// Customer is an integer, distinct from the CustomerName, CustomerFirstName and
        /// CustomerLastName strings. Nothing here combines the name parts into CustomerName.
        /// </summary>
        public int Customer
        {
            get
            {
                return customer;
            }
            set
            {
                customer = value;
            }
        }
        public string CustomerName
        {
            get
            {
                return customerName;
            }
            set
            {
                customerName = value;
            }
        }
        /// <summary>
        /// Returns an int, not a date. The DateTime value lives in TourDate1.
        /// </summary>
        public int TourDate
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
        public string CustomerFirstName
        {
            get
            {
                return customerFirstName;
            }
            set
            {
                customerFirstName = value;
            }
        }
        public string CustomerLastName
        {
            get
            {
                return customerLastName;
            }
            set
            {
                customerLastName = value;
            }
        }
        public string Pass
        {
            get
            {
                return pass;
            }
            set
            {
                pass = value;
            }
        }
        public string PassSeri
        {
            get
            {
                return passSeri;
            }
            set
            {
                passSeri = value;
            }
        }
        public int Country
        {
            get
            {
                return country;
            }
            set
            {
                country = value;
            }
        }
        public string TcNo
        {
            get
            {
                return tcNo;
            }
            set
            {
                tcNo = value;
            }
        }
        /// <summary>
        /// Reads and writes the bdate field. Because the property is non-nullable, an unset value
        /// reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Ddate
        {
            get
            {
                return bdate;
            }
            set
            {
                bdate = value;
            }
        }
        /// <summary>
        /// Cidate and Codate are nullable auto-properties, so unlike Ddate they read null when
        /// unset.
        /// </summary>
        public DateTime? Cidate
        {
            get;
            set;
        }
        public DateTime? Codate
        {
            get;
            set;
        }
        public int ShopId
        {
            get
            {
                return shopId;
            }
            set
            {
                shopId = value;
            }
        }
        public decimal Amount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }
        public int TourShopId
        {
            get
            {
                return tourshopId;
            }
            set
            {
                tourshopId = value;
            }
        }
        /// <summary>
        /// Approval and Neccessary are int here but short? in ShopCalcControl. Copying between the
        /// classes needs a cast plus a null check.
        /// </summary>
        public int Approval
        {
            get
            {
                return approval;
            }
            set
            {
                approval = value;
            }
        }
        public int Neccessary
        {
            get
            {
                return neccessary;
            }
            set
            {
                neccessary = value;
            }
        }
        /// <summary>
        /// ShopTime and ShopDate are separate non-nullable DateTime values, and nothing here
        /// combines them.
        /// </summary>
        public DateTime ShopTime
        {
            get
            {
                return shoptime;
            }
            set
            {
                shoptime = value;
            }
        }
        public DateTime ShopDate
        {
            get
            {
                return shopdate;
            }
            set
            {
                shopdate = value;
            }
        }
        public DateTime TourDate1
        {
            get
            {
                return tourdate1;
            }
            set
            {
                tourdate1 = value;
            }
        }
        public int ShopType
        {
            get
            {
                return shoptype;
            }
            set
            {
                shoptype = value;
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
        public int SubRegionId
        {
            get
            {
                return subregionId;
            }
            set
            {
                subregionId = value;
            }
        }
        /// <summary>
        /// Deleted is an int with no range check, so any value is accepted as given.
        /// </summary>
        public int Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                deleted = value;
            }
        }
        public int TourId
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
        public string Titler
        {
            get
            {
                return titler;
            }
            set
            {
                titler = value;
            }
        }

        /// <summary>
        /// Nullable, unlike the other id properties in this class, so an absent guide reads null.
        /// </summary>
        public int? TourGuideId { get; set; }

        /// <summary>
        /// Cancel is a non-nullable int and reads 0 when unset. Paket reads null until assigned.
        /// </summary>
        public int Cancel { get; set; }

        public string Paket { get; set; }
    }
}
