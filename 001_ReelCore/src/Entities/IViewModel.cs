namespace Reel.Core.Entities
{
    /// <summary>
    /// Marks a class as a view model: the list and form shape of an entity.
    /// </summary>
    public interface IViewModel
    {
    }
}
