/*
 * Contract for attachments and their files: get, add, edit, delete and list records, plus save a
 * file from a DTO, read its bytes back by table name and id, and delete it through another DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.ViewModels.AttachmentViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IAttachmentService
    {
        IDataResult<Attachment> GetById(int attachmentId);
        IDataResult<Attachment> Add(Attachment attachment);
        IDataResult<Attachment> Edit(Attachment attachment);
        IResult Delete(int attachmentId);
        IDataResult<List<AttachmentViewModel>> GetAll();
        IDataResult<Attachment> SaveFile(AttachmentFileSaveDto parameter);
        /// <summary>
        /// Both keys are strings here, unlike the int ids of the record methods.
        /// </summary>
        IDataResult<AttachmentFileSaveDto> GetFileByte(string tableName, string tableId);
        IResult DeleteFile(AttachmentFileDeleteDto parameter);
    }
}
