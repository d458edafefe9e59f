namespace Renlator.Library.Extensions
{
    /// <summary>
    /// The agency's reservation types (ReservationDetail.ReservationType; 3 is a cancellation) and
    /// the confirm code of a new reservation (HtConfirme, OpConfirme).
    /// </summary>
    public enum LocalReservationTypes
    {
        NewReservation = 1,
        Hold = 2,
        Cancelled = 3,
        NewConfirm = 5,
    }
}
