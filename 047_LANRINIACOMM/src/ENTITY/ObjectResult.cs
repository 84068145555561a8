/*
 * An operation's outcome: a success flag, a code, a message and typed data.
 */
namespace LANRINIA.COMM.ENTITY
{
    public class ObjectResult<T>
    {
        public bool Success { get; set; }

        public string Code { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
    }
}
