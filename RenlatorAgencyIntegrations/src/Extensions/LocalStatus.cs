namespace Renlator.Library.Extensions
{
    /// <summary>
    /// The hotel confirm state of a reservation detail that was sent again as new.
    /// </summary>
    public enum LocalStatus
    {
        NewSended = 1,
    }
}
