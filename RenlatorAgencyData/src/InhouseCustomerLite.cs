/*
 * Holds a subset of InhouseCustomer's members under the same names and types: RecId, names, title,
 * birth date, age and operator id.
 */
namespace Renlator.Agency.Data
{
    public class InhouseCustomerLite
    {
        public int RecId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Titler { get; set; }
        public System.DateTime? BirthDate { get; set; }
        public byte? Age { get; set; }
        public int? OperatorId { get; set; }
    }
}
