namespace Renlator.Agency.Data
{
    /// <summary>
    /// A service of a reservation: a hotel, a flight or a transfer.
    /// </summary>
    public interface IServiceItem
    {
    }
}
