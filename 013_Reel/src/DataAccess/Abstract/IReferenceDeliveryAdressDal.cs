/*
 * Declares data access for reference delivery addresses. It adds an id fetch, a lookup by
 * reference and a parameter-DTO delete to the generic repository.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.ReferenceDeliveryAdressViewModels;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Abstract
{
    public interface IReferenceDeliveryAdressDal : IEntityRepository<ReferenceDeliveryAdress, ReferenceDeliveryAdressViewModel>
    {
        ReferenceDeliveryAdress GetById(int id);

        /// <summary>
        /// The string reference id is matched together with a current account id, not on its own.
        /// </summary>
        ReferenceDeliveryAdress GetByReferenceId(int currentAccountId, string referenceId);
        /// <summary>
        /// Delete goes through DeleteParameterDto and reports its outcome as an IResult.
        /// </summary>
        IResult DeleteOrder(DeleteParameterDto paramater);
    }
}
