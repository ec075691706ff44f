/*
 * Plain holder for one Message string, with no behavior.
 */
namespace BririLix
{
    public class ResponseMessage
    {
        public string Message { get; set; }
    }
}
