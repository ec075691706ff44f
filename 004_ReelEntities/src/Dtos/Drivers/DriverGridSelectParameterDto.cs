/*
 * Empty parameter type for the driver grid query; it declares no members.
 */
#region Using
#endregion
namespace Reel.Entities.Dtos.Drivers
{
    public class DriverGridSelectParameterDto
    {
    }
}
