/*
 * Declares delivery address operations for reading, saving and listing addresses, either all of
 * them or per current account. Add and Upsert take an add view model while Edit takes the raw
 * entity, and GetById returns a view model rather than the entity.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IDeliveryAdressService
    {
        IDataResult<DeliveryAdressViewModel> GetById(int deliveryAdressId);
        IDataResult<DeliveryAdress> Add(DeliveryAdressAddViewModel deliveryAdressAddViewModel);
        IDataResult<DeliveryAdress> Upsert(DeliveryAdressAddViewModel deliveryAdressAddViewModel);
        IDataResult<DeliveryAdress> Edit(DeliveryAdress deliveryAdress);
        IResult Delete(int deliveryAdressId);
        IDataResult<List<DeliveryAdressViewModel>> GetAll();
        IDataResult<List<DeliveryAdressViewModel>> GetAllAddresses();
        IDataResult<List<DeliveryAdressViewModel>> GetAllByCurrentAccountId(int currentAccountId);

        /// <summary>
        /// Uses the same current account filter as GetAllByCurrentAccountId, but returns an untyped
        /// DataTable.
        /// </summary>
        IDataResult<System.Data.DataTable> GetAllByCurrentAccountIdTable(int currentAccountId);

        /// <summary>
        /// Saves through a separate reference view model and returns the resulting entity.
        /// </summary>
        IDataResult<DeliveryAdress> AddDeliveryAdressAddReference(DeliveryAdressAddReferenceViewModel deliveryAdressAddReferenceViewModel);
    }
}
