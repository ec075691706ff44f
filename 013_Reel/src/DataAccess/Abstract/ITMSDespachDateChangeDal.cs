/*
 * Declares data access for TMS dispatch date changes. It adds a fetch by integer id and two list
 * queries that share one parameter DTO and one result DTO type.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.TMSDespachDateChanges;
using Reel.Entities.ViewModels.TMSDespachDateChangeViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespachDateChangeDal : IEntityRepository<TMSDespachDateChange, TMSDespachDateChangeViewModel>
    {
        TMSDespachDateChange GetById(int id);
        List<TMSDespatchDateChangesListViewDto> GetAll(TMSDespatchDateChangesListParameterDto parameter);
        /// <summary>
        /// Uses the same parameter DTO and returns the same list type as GetAll, so one filter
        /// object can serve both the regular list and the report.
        /// </summary>
        List<TMSDespatchDateChangesListViewDto> GetAllReport(TMSDespatchDateChangesListParameterDto parameter);
    }
}
