namespace Renlator.Agency.Data
{
    /// <summary>
    /// The outcome of an action log (ActionLogItem.ActionStatus); 0 is success, as returnMessage.ErrorType.
    /// </summary>
    public static class ActionStatus
    {
        public const int Error = 1;
    }
}
