/*
 * Holds one customer row linked by OnlyTransferId and CustomerId: personal and contact fields,
 * document numbers, voucher, operator, flight and transfer details, remarks and arrival status
 * flags. Every member is a settable property with no logic.
 */
namespace Renlator.Agency.Data
{
    public class OTCustomer
    {
        public int? Country { get; set; }
        /// <summary>
        /// OnlyTransferId and CustomerId are non-nullable ints and read 0 when unset, while Country
        /// is nullable.
        /// </summary>
        public int OnlyTransferId { get; set; }
        public int CustomerId { get; set; }
        public string Voucher { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public byte? Age { get; set; }
        public System.DateTime? BirthDate { get; set; }
        public string Remark { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string MobilPhone { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public string Fax { get; set; }
        public string Phone { get; set; }
        public int? Sira { get; set; }
        public string TcNo { get; set; }
        public string TransferRemark { get; set; }
        public string Seat { get; set; }
        public string ExtraService { get; set; }
        public string VoucherRemark { get; set; }
        public string Operator { get; set; }
        public System.DateTime? TransferDate { get; set; }
        public string Flight { get; set; }
        public string ArrHotel { get; set; }
        public string DepHotel { get; set; }
        public string TransferType { get; set; }
        /// <summary>
        /// FlightTime is a string, not a time type, so no format is enforced here.
        /// </summary>
        public string FlightTime { get; set; }
        public string OperationRemark { get; set; }
        public string GroupCode { get; set; }
        public string VehicleRemark { get; set; }
        /// <summary>
        /// IsCame, NoShow and CIPSend are plain bools that default to false. Nothing here stops
        /// IsCame and NoShow from both being true, and nothing keeps IsCameDate in step with
        /// IsCame.
        /// </summary>
        public bool IsCame { get; set; }
        public string Comment { get; set; }
        public System.DateTime? IsCameDate { get; set; }
        public string PhoneNumber { get; set; }
        public bool NoShow { get; set; }
        public bool CIPSend { get; set; }
    }
}
