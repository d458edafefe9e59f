/*
 * Collects the criteria for searching invoices: operator, hotel and group ids, six FilterDateInfo
 * ranges, and string filters such as voucher, regions, board, room and three codes. The
 * constructor creates all six ranges, so callers can set their bounds without allocating them
 * first.
 */
namespace Renlator.Agency.Data
{
    public class InvoiceFilterRequest
    {
        public InvoiceFilterRequest()
        {
            Checkout = new FilterDateInfo();
            Checkin = new FilterDateInfo();
            Invoice = new FilterDateInfo();
            InvoiceControl = new FilterDateInfo();
            Departure = new FilterDateInfo();
            Arrival = new FilterDateInfo();
        }
        public int OperatorId { get; set; }
        public FilterDateInfo Checkout { get; set; }
        public FilterDateInfo Checkin { get; set; }
        public FilterDateInfo Invoice { get; set; }
        public FilterDateInfo InvoiceControl { get; set; }
        public FilterDateInfo Arrival { get; set; }
        public FilterDateInfo Departure { get; set; }
        public string Voucher { get; set; }
        public string MainRegion { get; set; }
        public int OperatorGroupId { get; set; }
        public int HotelGroupId { get; set; }
        /// <summary>
        /// Three-state: null differs from both true and false, unlike the other value-typed fields
        /// here.
        /// </summary>
        public bool? Control { get; set; }
        public int RecId { get; set; }
        public string Ballon { get; set; }
        public string ResType { get; set; }
        public string ResStatus { get; set; }
        public int HotelId { get; set; }
        public string Board { get; set; }
        public string RoomType { get; set; }
        public string Regions { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Room { get; set; }
        /// <summary>
        /// A short code rather than a bool; PacketCombinationRequest uses the same name and type.
        /// </summary>
        public short BuySale { get; set; }
        public int AccountingState { get; set; }
        public string InvoiceNo { get; set; }
    }

}
