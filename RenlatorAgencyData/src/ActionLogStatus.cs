namespace Renlator.Agency.Data
{
    /// <summary>
    /// The outcome written to an integration action log; 0 is success, as returnMessage.ErrorType.
    /// </summary>
    public static class ActionLogStatus
    {
        public const int ERROR = 1;
    }
}
