namespace Reel.Entities.Interfaces
{
    /// <summary>
    /// Marks a row class of the ERP's own tables that carries no audit fields (the imported-order
    /// tables); rows with audit fields use Reel.Core.Entities.IEntity.
    /// </summary>
    public interface IEntity
    {
    }
}
