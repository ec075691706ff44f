using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;

namespace Reel.Application.Interfaces
{
    public interface IArasKargoService
    {
    }
}
