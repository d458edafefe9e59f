/*
 * Returns a guest's record id, first and last name, and A2 value.
 */
namespace Renlator.Agency.Data
{
    public class GuestLoginResponse
    {
        public int RecId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string A2 { get; set; }
    }
}
