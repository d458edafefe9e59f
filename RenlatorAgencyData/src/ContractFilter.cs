namespace Renlator.Agency.Data
{
    /// <summary>
    /// Liste Giderken Kullanilacak Filter
    /// </summary>
    public class ContractFilter
    {
        /// <summary>
        /// Ids are plain ints, so an unset filter value arrives as zero rather than null.
        /// </summary>
        public int CurrencyId { get; set; }
        public int HotelId { get; set; }
        public int SeasonId { get; set; }
        /// <summary>
        /// BuySale is nullable, unlike the other filter fields.
        /// </summary>
        public short? BuySale { get; set; }
    }
}
