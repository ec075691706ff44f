/*
 * Defines the operations on TMSBlackList records. Beyond get, edit, delete and listing, it has an
 * upsert from an add view model, a lookup and a removal that each take a request object, and three
 * checks keyed by a single id.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITMSBlackListService
    {
        IDataResult<TMSBlackList> GetById(int tMSBlackListId);
        /// <summary>
        /// There is no Add; this single entry point takes a TMSBlackListAddViewModel and returns
        /// the entity.
        /// </summary>
        IDataResult<TMSBlackList> Upsert(TMSBlackListAddViewModel tMSBlackList);
        IDataResult<TMSBlackList> Edit(TMSBlackList tMSBlackList);
        IResult Delete(int tMSBlackListId);
        IDataResult<List<TMSBlackListViewModel>> GetAll();

        IDataResult<GetByRelatedTableIdResponse> GetByRelatedTableId(GetByRelatedTableIdRequest parameter);

        IResult RemoveBlackList(TMSBlackListRemoveRequest parameter);

        /// <summary>
        /// This check and the two that follow each take one id and return only an IResult, with no
        /// data payload.
        /// </summary>
        IResult IsCurrentAccountBlackList(int currentAccountId);

		IResult IsDriverBlackList(int driverId);

		IResult IsVehicleBlackList(int vehicleId);
	}
}
