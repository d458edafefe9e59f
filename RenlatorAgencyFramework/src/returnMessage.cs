namespace Renlator.Agency.Framework
{
    /// <summary>
    /// The result the agency web API returns for a write: ErrorType above 0 is a failure, Message
    /// tells why, RecId is the id of the record written.
    /// </summary>
    public class returnMessage
    {
        public int ErrorType { get; set; }
        public string Message { get; set; }
        public int RecId { get; set; }
    }
}
