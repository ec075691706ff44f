/*
 * Declares Person operations with no separate add or edit: Upsert takes a PersonAddViewModel and
 * returns the Person entity. A Person can also be fetched by citizen number.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PersonViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IPersonService
    {
        IDataResult<Person> GetById(int personId);
        IDataResult<Person> Upsert(PersonAddViewModel personAddViewModel);
        IDataResult<Person> GetByCitizenNumber(string CitizenNumber);
        IResult Delete(int personId);
        IDataResult<List<PersonViewModel>> GetAll();
    }
}
