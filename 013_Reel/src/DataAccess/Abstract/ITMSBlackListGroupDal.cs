using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSBlackListGroupViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{

    /// <summary>
    /// Declares data access for TMS blacklist groups. It adds a fetch by integer id and a
    /// grid-lookup list to the generic repository.
    /// </summary>
    public interface ITMSBlackListGroupDal : IEntityRepository<TMSBlackListGroup, TMSBlackListGroupViewModel>
    {
        TMSBlackListGroup GetById(int id);

        /// <summary>
        /// The grid lookup is filtered by a table name passed as a free string.
        /// </summary>
        IList<TMSBlackListGroupGridLookupViewModel> GetGridLookup(string tablename);
    }
}
