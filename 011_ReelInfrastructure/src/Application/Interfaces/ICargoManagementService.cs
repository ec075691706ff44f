namespace Reel.Application.Interfaces
{
    /// <summary>
    /// Implemented both by the courier router (CargoManagementService) and by the HepsiJet client,
    /// which share no member; callers hold the classes themselves.
    /// </summary>
    public interface ICargoManagementService
    {
    }
}
