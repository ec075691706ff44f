namespace Reel.Core.Utilities.Results
{
    /// <summary>
    /// Outcome of a call that carries data beside the success flag and the message.
    /// </summary>
    public class DataResult<T> : Result, IDataResult<T>
    {
        public DataResult(T data, bool success, string message) : base(success, message)
        {
            Data = data;
        }

        public DataResult(T data, bool success) : base(success)
        {
            Data = data;
        }

        public T Data { get; }
    }
}
