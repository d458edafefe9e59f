/*
 * Carries a user code and password pair with a lower-case recId number.
 */
namespace Renlator.Agency.Data
{
   public class UserLoginInfo
    {
        public int recId { get; set; }
        public  string UserCode { get; set; }
        public string Password { get; set; }
    }
}
