/*
 * Holds region and main region names, a currency, the text fields x and tip, and a non-nullable
 * double Tutar that reads 0 when unset.
 */
using System.Data.SqlTypes;

namespace Renlator.Agency.Data
{
    public class KarZarar
    {
        public KarZarar()
        {

        }
        public string Region { get; set; }
        public string MainReg { get; set; }
        public string x { get; set; }
        public double Tutar { get; set; }
        public string tip { get; set; }
        public string Currency { get; set; }
    }
}
