/*
 * Contract for branches: get, add, edit and delete by id, and three read shapes of branch data,
 * namely view models, grid lookup rows and DTOs.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Branch;
using Reel.Entities.ViewModels.BranchViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IBranchService
    {
        IDataResult<Branch> GetById(int branchId);
        IDataResult<Branch> Add(Branch branch);
        IDataResult<Branch> Edit(Branch branch);
        IResult Delete(int branchId);
        IDataResult<List<BranchViewModel>> GetAll();
        /// <summary>
        /// Unlike the other list members, this one takes a CompanyId argument.
        /// </summary>
        IDataResult<List<BranchGridLookupViewModel>> GetGridLookup(int CompanyId);
        IDataResult<List<BranchDto>> GetAllDto();
    }
}
