namespace Renlator.Agency.Framework.Constant
{
    public static class Constant
    {
        /// <summary>
        /// The level of a region id, numbered as Renlator.Agency.Data.RegionType.
        /// </summary>
        public enum RegionType
        {
            MainRegion = 0,
            Region = 1,
            SubRegion = 2,
            Hotel = 3,
            Country = 4,
        }
    }
}
