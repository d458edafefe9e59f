namespace Renlator.Agency.Data
{
    /// <summary>
    /// The adults and children of a room, read from an accommodation text such as "DBL+1CHD".
    /// </summary>
    public class AccomodationbyExcel
    {
        public byte Adult { get; set; }
        public byte Child { get; set; }
    }
}
