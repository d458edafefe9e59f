namespace Renlator.Agency.Data
{
    /// <summary>
    /// What an action log records (ActionLogItem.ActionType).
    /// </summary>
    public static class ActionType
    {
        public const int GET = 0;
        public const int Insert = 1;
    }
}
