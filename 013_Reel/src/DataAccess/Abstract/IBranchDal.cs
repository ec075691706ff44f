/*
 * Repository contract for Branch records, adding lookup by id, grid-lookup rows filtered by a
 * company id, and a list of BranchDto.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.Branch;
using Reel.Entities.ViewModels.BranchViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IBranchDal : IEntityRepository<Branch, BranchViewModel>
    {
        Branch GetById(int id);

        IList<BranchGridLookupViewModel> GetGridLookup(int CompanyId);
        IList<BranchDto> GetAllDto();
    }
}
