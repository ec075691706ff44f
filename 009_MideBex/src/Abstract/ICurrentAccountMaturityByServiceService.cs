/*
 * Declares operations on maturity-by-service records linked to current accounts. Reads and deletes
 * work by record id, while insert and update share one Upsert call that takes a DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CurrentAccountMaturityByServices;
using Reel.Entities.ViewModels.CurrentAccountMaturityByServiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ICurrentAccountMaturityByServiceService
    {
        IDataResult<CurrentAccountMaturityByService> GetById(int currentAccountMaturityByServiceId);

        IResult Delete(int currentAccountMaturityByServiceId);

        IDataResult<List<CurrentAccountMaturityByServiceViewModel>> GetAll();
        
        /// <summary>
        /// Returns the upsert DTO type rather than the entity that GetById returns.
        /// </summary>
        IDataResult<CurrentAccountMaturityByServiceUpsertDto> Upsert(CurrentAccountMaturityByServiceUpsertDto currentAccountMaturityByServiceAddViewModel);

        IDataResult<List<CurrentAccountMaturityByServiceGridLookupViewModel>> GetGridLookup(int currentaccountmaturitybyservicesId);

        /// <summary>
        /// Returns the same view model list as GetAll, narrowed by the owning current account's id.
        /// </summary>
        IDataResult<List<CurrentAccountMaturityByServiceViewModel>> GetAllByCurrentAccountId(int currentAccountId);
    }
}
