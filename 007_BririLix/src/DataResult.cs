/*
 * Generic result holding a success flag, message text and payload.
 */
namespace BririLix
{
    public class DataResult<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }
}
