/*
 * Defines the operations on ReferenceDeliveryAdress records. Alongside id-based get and delete,
 * entity add and edit, and a view-model listing, it has a lookup by a pair of keys and a delete
 * driven by a DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.ReferenceDeliveryAdressViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IReferenceDeliveryAdressService
    {
        IResult Delete(int referenceDeliveryAdressId);
        IDataResult<List<ReferenceDeliveryAdressViewModel>> GetAll();
        IDataResult<ReferenceDeliveryAdress> GetById(int referenceDeliveryAdressId);
        /// <summary>
        /// Takes two keys, an integer current account id and a string reference id, instead of the
        /// record's own id.
        /// </summary>
        IDataResult<ReferenceDeliveryAdress> GetByReferenceId(int currentAccountId, string referenceId);
        /// <summary>
        /// Takes a DeleteParameterDto where Delete above takes a plain id; it returns only an
        /// IResult.
        /// </summary>
        IResult DeleteOrder(DeleteParameterDto paramater);
        IDataResult<ReferenceDeliveryAdress> Add(ReferenceDeliveryAdress referenceDeliveryAdressViewModel);
        IDataResult<ReferenceDeliveryAdress> Edit(ReferenceDeliveryAdress referenceDeliveryAdressViewModel);
    }
}
