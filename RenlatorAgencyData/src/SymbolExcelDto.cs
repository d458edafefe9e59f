/*
 * Flat record for one row. Tarih is a DateTime; Yet, Coc, Beb, Pax, AracGorevNo and KayitNo are
 * ints; every other field is a string, including time values such as Saat and AracBulSaati. There
 * is no logic here, so Pax is not computed from the other counts, and whatever fills the object
 * must set each value itself.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SymbolExcelDto
    {
        public String Operator { get; set; }
        public DateTime Tarih { get; set; }
        public String Y { get; set; }
        public String GelisYeri { get; set; }
        public String Nerden { get; set; }
        public String Nereye { get; set; }
        public String Turu { get; set; }
        public String VarisYeriAdi { get; set; }
        public String GelisYeriAdi { get; set; }
        public int Yet { get; set; }
        public int Coc { get; set; }
        public int Beb { get; set; }
        public int Pax { get; set; }
        public String Saat { get; set; }
        public String AracDepar { get; set; }
        public String AracRehber { get; set; }
        public String AracBulYeri { get; set; }
        public String AracBulSaati { get; set; }
        public String AracArac { get; set; }
        /// <summary>
        /// Int in the slot where AlltourExcelDto has TourVehicleId.
        /// </summary>
        public int AracGorevNo { get; set; }
        public String AracGuzergah { get; set; }
        public String Grup { get; set; }
        public String TransferAciklama { get; set; }
        public int KayitNo { get; set; }
        public String AracAciklama { get; set; }
        public String KalkisHavaalani { get; set; }
        public String InisHavaalani { get; set; }
        public String HotelName { get; set; }


    }
}
