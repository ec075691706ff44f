/*
 * Wraps attachment-type data access in result objects. Each public method makes one call on the
 * injected IAttachmentTypeDal and returns a success result, or an error result carrying the
 * exception's full text (e.ToString()) if the call throws. No state is kept beyond the DAL
 * reference set in the constructor, so the methods can be called in any order.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.ViewModels.AttachmentTypeViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class AttachmentTypeManager : IAttachmentTypeService
    {
        IAttachmentTypeDal _attachmentTypeDal;
        /// <summary>
        /// The DAL is stored without a null check, so a null argument only shows up later, when a
        /// method calls it and the resulting exception is caught and returned as an error result.
        /// </summary>
        public AttachmentTypeManager(IAttachmentTypeDal attachmentTypeDal)
        {
            _attachmentTypeDal = attachmentTypeDal;
        }

        public IDataResult<AttachmentType> Add(AttachmentType attachmentType)
        {
            try
            {
                // The DAL's return value is wrapped as success as-is; nothing here checks it for
                // null.
                return new SuccessDataResult<AttachmentType>(_attachmentTypeDal.Add(attachmentType));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<AttachmentType>(e.ToString());
            }
        }

        public IResult Delete(int attachmentTypeId)
        {
            try
            {
                // Delete returns the DAL's own IResult unchanged, so success or failure is decided
                // by the DAL; only a thrown exception is mapped here.
                return _attachmentTypeDal.Delete(attachmentTypeId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<AttachmentType> Edit(AttachmentType attachmentType)
        {
            try
            {
                return new SuccessDataResult<AttachmentType>(_attachmentTypeDal.Update(attachmentType));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<AttachmentType>(e.ToString());
            }
        }

        public IDataResult<AttachmentType> GetById(int attachmentTypeId)
        {
            try
            {
                return new SuccessDataResult<AttachmentType>(_attachmentTypeDal.GetById(attachmentTypeId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<AttachmentType>(e.ToString());
            }
        }

        public IDataResult<List<AttachmentTypeViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so an exception raised while enumerating the DAL's
                // sequence also becomes an error result.
                return new SuccessDataResult<List<AttachmentTypeViewModel>>(_attachmentTypeDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<AttachmentTypeViewModel>>(e.ToString());
            }
        }

        public IDataResult<AttachmentType> GetByTableNameDescription(AttachmentTypeByTableNameDescriptionParameterDto parameter)
        {
            try
            {
                // The parameter DTO goes to the DAL unchanged; any matching rules are applied
                // there.
                return new SuccessDataResult<AttachmentType>(_attachmentTypeDal.GetByTableNameDescription(parameter));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<AttachmentType>(e.ToString());
            }
        }
    }
}
