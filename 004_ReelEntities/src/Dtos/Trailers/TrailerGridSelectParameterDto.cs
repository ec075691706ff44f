/*
 * Declares a parameter type with no members, so every instance is identical and carries no filter
 * values.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.Trailers
{
    public class TrailerGridSelectParameterDto
    {
    }
}
