namespace Renlator.Agency.Data
{
    /// <summary>
    /// Where an action-logged record comes from (ActionLogItem.RecordSource).
    /// </summary>
    public static class RecordSource
    {
        public const int Web = 1;
    }
}
