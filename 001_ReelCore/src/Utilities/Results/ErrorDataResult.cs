namespace Reel.Core.Utilities.Results
{
    public class ErrorDataResult<T> : DataResult<T>
    {
        public ErrorDataResult(T data, string message) : base(data, false, message)
        {
        }

        public ErrorDataResult(T data) : base(data, false)
        {
        }

        public ErrorDataResult(string message) : base(default(T), false, message)
        {
        }

        public ErrorDataResult() : base(default(T), false)
        {
        }
    }
}
