/*
 * Links a nullable packet id and a double? age to a Customer.
 */
namespace Renlator.Agency.Data
{
    public class PacketAge
    {
        public int? PacketId { get; set; }
        public double? Age { get; set; }
        public Customer Customer { get; set; }
    }
}
