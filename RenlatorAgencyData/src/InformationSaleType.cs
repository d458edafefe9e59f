namespace Renlator.Agency.Data
{
    /// <summary>
    /// The sale type filter of the hotel-information calls; NoMatter leaves the type unconstrained.
    /// </summary>
    public static class InformationSaleType
    {
        public const SaleType NoMatter = SaleType.None;
    }
}
