/*
 * A result that carries a Data value. The 'out T' lets an IDataResult<string> stand in for an
 * IDataResult<object>.
 */
namespace Reel.Core.Utilities.Results
{
    public interface IDataResult<out T> : IResult
    {
        T Data { get; }
    }
}
