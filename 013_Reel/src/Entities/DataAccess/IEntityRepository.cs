using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Reel.Core.Entities;
using Reel.Core.Utilities.Results;

namespace Reel.Entities.DataAccess
{
    /// <summary>
    /// Base repository of every data-access interface (I...Dal): the entity is written through
    /// Add and Update, read back as view models through GetAll, and removed by its Id.
    /// </summary>
    public interface IEntityRepository<T, TViewModel> where T : class, IEntity, new()
    {
        T Add(T entity);
        T Update(T entity);
        IList<TViewModel> GetAll(Expression<Func<T, bool>> filter = null);
        IResult Delete(int id);
    }
}
