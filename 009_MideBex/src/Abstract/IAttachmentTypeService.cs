/*
 * Contract for attachment types: get, add, edit and delete by id, a view-model list, and one
 * lookup by table name and description.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.ViewModels.AttachmentTypeViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IAttachmentTypeService
    {
        IDataResult<AttachmentType> GetById(int attachmentTypeId);
        IDataResult<AttachmentType> Add(AttachmentType attachmentType);
        IDataResult<AttachmentType> Edit(AttachmentType attachmentType);
        IResult Delete(int attachmentTypeId);
        IDataResult<List<AttachmentTypeViewModel>> GetAll();
        /// <summary>
        /// Finds a single type from a parameter DTO instead of an id.
        /// </summary>
        IDataResult<AttachmentType> GetByTableNameDescription(AttachmentTypeByTableNameDescriptionParameterDto parameter);
    }
}
