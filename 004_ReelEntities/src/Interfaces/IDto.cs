namespace Reel.Entities.Interfaces
{
    /// <summary>
    /// Marks a class as a data transfer object of the service layer.
    /// </summary>
    public interface IDto
    {
    }
}
