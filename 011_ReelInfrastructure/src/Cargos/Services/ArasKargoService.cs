using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;

namespace Reel.Infrastructure.Cargos.Services
{
    public partial class ArasKargoService : IArasKargoService
    {
    }
}
