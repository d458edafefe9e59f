namespace Renlator.Agency.Framework
{
    /// <summary>
    /// The result of the Integratiion/ calls; callers only name the type.
    /// </summary>
    public class xmlMessage
    {
    }
}
