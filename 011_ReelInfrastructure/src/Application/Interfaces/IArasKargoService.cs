/*
 * An interface with no members, so nothing can be called through it.
 */
namespace Reel.Application.Interfaces
{
    public interface IArasKargoService
    {
    }
}
