/*
 * Declares data access for persons. It adds an id fetch plus two citizen-number queries: one
 * returns the entity, and one only answers whether a match exists.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.PersonViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IPersonDal : IEntityRepository<Person, PersonViewModel>
    {
        Person GetById(int id);
        Person GetByCitizenNumber(string citizenNumber);
        bool IsExistByCitizenNumber(string citizenNumber);
    }
}
