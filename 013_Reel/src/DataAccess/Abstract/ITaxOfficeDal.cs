/*
 * Declares data access for TaxOffice records: the inherited repository members, a lookup by ID,
 * and a grid lookup list.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITaxOfficeDal : IEntityRepository<TaxOffice, TaxOfficeViewModel>
    {
        TaxOffice GetById(int id);
        IList<TaxOfficeGridLookupViewModel> GetGridLookup();
    }
}
