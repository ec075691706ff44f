/*
 * Contract for consumer addresses: get, add, edit and delete single ConsumerAddress entities, and
 * list them all as ConsumerAddressViewModel rows.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ConsumerAddressViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IConsumerAddressService
    {
        IDataResult<ConsumerAddress> GetById(int consumeraddressesId);
        IDataResult<ConsumerAddress> Add(ConsumerAddress consumerAddress);
        IDataResult<ConsumerAddress> Edit(ConsumerAddress consumerAddress);
        IResult Delete(int consumeraddressesId);
        IDataResult<List<ConsumerAddressViewModel>> GetAll();
    }
}
