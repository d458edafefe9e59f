/*
 * Plain record of a driver keyed by the int RecId, with code, name, two phone strings, Sex,
 * CountryName and Adress, all as free strings.
 */
namespace Renlator.Agency.Data
{
    public class DriverDto
    {
        public int RecId { get; set; }

        public string DriverCode { get; set; }

        public string DriverName { get; set; }

        public string Phone { get; set; }

        public string Phone2 { get; set; }

        public string Sex { get; set; }

        public string CountryName { get; set; }

        public string Adress { get; set; }
    }
}
