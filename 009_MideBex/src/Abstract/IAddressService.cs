/*
 * Contract for Address records: get one by id, add, edit or delete it, and list every address as
 * AddressViewModel rows, all returned inside result objects.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.AddressViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IAddressService
    {
        IDataResult<Address> GetById(int addresId);
        IDataResult<Address> Add(Address addres);
        IDataResult<Address> Edit(Address addres);
        IResult Delete(int addresId);
        IDataResult<List<AddressViewModel>> GetAll();
    }
}
