namespace Reel.Core.Utilities.Results
{
    /// <summary>
    /// Outcome of a call without data: a success flag and an optional message.
    /// </summary>
    public class Result : IResult
    {
        public Result(bool success, string message) : this(success)
        {
            Message = message;
        }

        public Result(bool success)
        {
            Success = success;
        }

        public bool Success { get; }
        public string Message { get; }
    }
}
