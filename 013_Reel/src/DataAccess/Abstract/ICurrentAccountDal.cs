/*
 * Repository contract for CurrentAccount records with a wider surface than its sibling contracts:
 * GetById returns a CurrentAccountSelectViewModel rather than the entity, and further members
 * cover existence checks and lookups by tax or citizen number, listings filtered by
 * CurrentAccountTypes, a DataTable search driven by DataTableSearchFilter, updates of tax and
 * citizen numbers through parameter objects, and reading or setting a lock flag per current
 * account id.
 */
using System.Collections.Generic;
using System.Data;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface ICurrentAccountDal 
        : IEntityRepository<CurrentAccount, CurrentAccountViewModel>
    {
        
        CurrentAccountSelectViewModel GetById(int id);
               
        CurrentAccountAddViewModel GetCurrentAccountTaxNumber(string TaxNumber);

        bool IsExistByTaxNumber(string taxNumber);

		bool IsExistByCitizenNumber(string citizenNumber);

		IList<CurrentAccountViewModel> GetByCurrentAccountType(CurrentAccountTypes currentAccountType);

		IList<CurrentAccountGridLookupViewModel> GetByCurrentAccountTypeGridLookup(CurrentAccountTypes currentAccountType);
        DataTable GetCurrentAccountsByType(DataTableSearchFilter filter);
        CurrentAccount GetByTaxNumber(string taxNumber);
        CurrentAccount GetByTaxNumbers(string taxNumber);

        CurrentAccount UpdateCitizenNumber(UpdateCitizenNumberParameterDto parameter);

        CurrentAccount UpdateTaxNumber(UpdateTaxNumberParameterDto parameter);

        bool IsLockedByCurrentAccountId(int currentAccountId);

        bool LockedByCurrentAccountId(int currentAccountId, bool locked);
    }
}
