/*
 * Contract for consumers: get, add, edit and delete by id, view-model and lookup lists, an upsert
 * driven by a DTO, and a grid list of consumers with addresses.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.ViewModels.AttachmentTypeViewModels;
using Reel.Entities.ViewModels.ConsumerViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IConsumerService
    {
        IDataResult<Consumer> GetById(int consumersId);
        IDataResult<Consumer> Add(Consumer consumer);
        IDataResult<Consumer> Edit(Consumer consumer);
        IResult Delete(int consumersId);
        IDataResult<List<ConsumerViewModel>> GetAll();
        IDataResult<List<ConsumerGridLookupViewModel>> GetGridLookup();
        /// <summary>
        /// Takes and returns the same DTO type, so the caller gets the upserted data back inside
        /// the result.
        /// </summary>
        IDataResult<ConsumerUpsertDto> Upsert(ConsumerUpsertDto consumerUpsertDto);
        IDataResult<List<ConsumerListGridviewDto>> GetConsumerWithAdress();
    }
}
