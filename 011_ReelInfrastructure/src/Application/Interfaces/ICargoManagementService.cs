using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Infrastructure.Cargos.Services;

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
