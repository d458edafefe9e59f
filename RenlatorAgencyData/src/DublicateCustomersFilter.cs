/*
 * Holds three bool switches for birth date, email and mobile; all default to false.
 */
namespace Renlator.Agency.Data
{
    public class DublicateCustomersFilter
    {
        public bool IncludeBirthDate { get; set; }
        public bool IncludeEmail { get; set; }
        public bool IncludeMobile { get; set; }
    }
}
