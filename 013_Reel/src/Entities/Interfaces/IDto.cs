namespace Reel.Entities.Interfaces
{
    /// <summary>
    /// Marks a data transfer object (parameters and lists the data-access layer takes and returns).
    /// </summary>
    public interface IDto
    {
    }
}
