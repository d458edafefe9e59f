/*
 * Holds one guest's name, title, country, stay dates, birth date and age, identity document
 * numbers, voucher, packet id and hotel and operator ids, with RecId as the only non-nullable
 * member.
 */
namespace Renlator.Agency.Data
{
    public class InhouseCustomer
    {
        public int RecId { get; set; }
        public string FirstName { get; set; }
        public string Voucher { get; set; }
        public string LastName { get; set; }
        public string Titler { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public System.DateTime? CheckinDate { get; set; }
        public System.DateTime? CheckoutDate { get; set; }
        public System.DateTime? BirthDate { get; set; }
        /// <summary>
        /// Age is stored separately from BirthDate, and nothing here keeps the two consistent.
        /// </summary>
        public byte? Age { get; set; }
        public string TcNo { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public int? OperatorId { get; set; }
        public string PacketId { get; set; }
        public int? HotelId { get; set; }
    }
}
