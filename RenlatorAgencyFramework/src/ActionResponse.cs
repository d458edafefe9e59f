namespace Renlator.Agency.Framework
{
    /// <summary>
    /// A generic answer wrapper of the agency web API; callers only name the type.
    /// </summary>
    public class ActionResponse<T>
    {
    }
}
