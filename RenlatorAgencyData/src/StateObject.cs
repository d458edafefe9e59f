namespace Renlator.Agency.Data
{
    /// <summary>
    /// Base of the objects that are sent with the state of their row.
    /// </summary>
    public class StateObject
    {
    }
}
