
/*
 * Wraps a success flag, a message and its InformationType around Data, which must be a reference
 * type and is null until set.
 */
namespace Renlator.Agency.Data
{
    public class ReturnAction<T> where T : class
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public InformationType MessageType { get; set; }

        public T Data { get; set; }
    }
}
