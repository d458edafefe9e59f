namespace Renlator.Agency.Data
{
    /// <summary>
    /// Plain data holder: every property stores and returns its value unchanged, with no checks on
    /// nulls, ranges or consistency between fields.
    /// </summary>
    public class WebHotelRoomType
    {
        private int contractRoomTypeId;

        private int recId;

        private string code;

        private string name;

        private byte stdFam;

        /// <summary>
        /// Backed by an explicit field, unlike the auto-properties from HotelId on; both kinds
        /// behave alike.
        /// </summary>
        public int ContractRoomTypeId
        {
            get
            {
                return this.contractRoomTypeId;
            }

            set
            {
                this.contractRoomTypeId = value;
            }
        }

        public int RecId
        {
            get
            {
                return this.recId;
            }

            set
            {
                this.recId = value;
            }
        }

        public string Code
        {
            get
            {
                return this.code;
            }

            set
            {
                this.code = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// A byte, so it holds 0 to 255; the class gives its values no meaning.
        /// </summary>
        public byte StdFam
        {
            get
            {
                return this.stdFam;
            }

            set
            {
                this.stdFam = value;
            }
        }

        public int HotelId { get; set; }

        /// <summary>
        /// These limits are bytes, each capped at 255; MaxGuest is never checked against MaxAdult
        /// plus MaxChildren.
        /// </summary>
        public byte MaxGuest { get; set; }

        public byte MaxAdult { get; set; }

        public byte MaxChildren { get; set; }

        public byte MinPaidAdult { get; set; }

        public byte MaxChildAge { get; set; }

        /// <summary>
        /// Null until set, as are Code and Name.
        /// </summary>
        public string Description { get; set; }
    }
}
