/*
 * Holds three counts, a hotel id and a net amount through private backing fields with plain
 * getters and setters.
 */
namespace Renlator.Agency.Data
{
    public class HotelPriceReport
    {
        private int yet;

        /// <summary>
        /// Each property reads and writes its field with no check, so it acts like an auto-property
        /// and accepts any value, including negatives.
        /// </summary>
        public int Yet
        {
            get { return yet; }
            set { yet = value; }
        }
        private int coc;

        public int Coc
        {
            get { return coc; }
            set { coc = value; }
        }
        private int beb;

        public int Beb
        {
            get { return beb; }
            set { beb = value; }
        }
        private int hotelId;

        public int HotelId
        {
            get { return hotelId; }
            set { hotelId = value; }
        }
        private double net;

        public double Net
        {
            get { return net; }
            set { net = value; }
        }

    }
}
