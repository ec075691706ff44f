/*
 * Defines the operations on TMSDespachDateChange records. Get, add and edit work with the entity
 * and delete takes an id, while listing comes as two methods built on DTOs instead of view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespachDateChanges;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSDespachDateChangeService
    {
        IDataResult<TMSDespachDateChange> GetById(int tMSDespachDateChangeId);
        IDataResult<TMSDespachDateChange> Add(TMSDespachDateChange tMSDespachDateChange);
        IDataResult<TMSDespachDateChange> Edit(TMSDespachDateChange tMSDespachDateChange);
        IResult Delete(int tMSDespachDateChangeId);

        /// <summary>
        /// GetAll and GetAllReport below take the same parameter DTO and return the same list DTO
        /// type, so callers choose between them by name alone.
        /// </summary>
        IDataResult<List<TMSDespatchDateChangesListViewDto>> GetAll(TMSDespatchDateChangesListParameterDto parameter);

        IDataResult<List<TMSDespatchDateChangesListViewDto>> GetAllReport(TMSDespatchDateChangesListParameterDto parameter);
    }
}
