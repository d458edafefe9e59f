/*
 * Holds two strings, Tur and Region, four optional integers and an optional Net amount.
 */
namespace Renlator.Agency.Data
{
    public class LightTicket
    {
        public string Tur { get; set; }

        public string Region { get; set; }

        public int? Yet { get; set; }

        public int? Beb { get; set; }

        public int? Coc { get; set; }

        public int? Top { get; set; }

        public double? Net { get; set; }
    }
}
