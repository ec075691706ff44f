/*
 * Read-only outcome contract made of a Success flag and a Message text.
 */
namespace Reel.Core.Utilities.Results
{
    public interface IResult
    {
        bool Success { get; }
        string Message { get; }
    }
}
