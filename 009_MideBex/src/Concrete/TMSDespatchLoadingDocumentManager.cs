/*
 * Manages despatch loading documents: a header row plus detail lines, where each line may carry
 * one attached file. Upsert validates the line files against the chosen status, derives the
 * header's blocked, completed and original fields, then saves the header, each line and each
 * supplied file in one TransactionScope. Attachments are always keyed by the table name
 * "TMSDespatchLoadingDocuments" and the detail line id, and that same key is used when reading
 * files back in GetById and removing them in DeleteLine and DeleteDocument. Every public method
 * catches exceptions and returns them as error results holding the exception's full text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentDetailViewModels;
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentViewModels;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class TMSDespatchLoadingDocumentManager : ITMSDespatchLoadingDocumentService
    {
        /// <summary>
        /// Header persistence: insert, update, lookups, detail row counting and whole-document
        /// deletion.
        /// </summary>
        private ITMSDespatchLoadingDocumentDal _tMSDespatchLoadingDocumentDal;
        /// <summary>
        /// Detail line persistence; used directly by Upsert and both delete paths, with no call
        /// through the detail service class.
        /// </summary>
        private ITMSDespatchLoadingDocumentDetailDal _tMSDespatchLoadingDocumentDetailDal;
        /// <summary>
        /// Stores, reads and deletes line files, keyed by table name plus detail line id.
        /// </summary>
        private IAttachmentService _attachmentService;

        public TMSDespatchLoadingDocumentManager(ITMSDespatchLoadingDocumentDal tMSDespatchLoadingDocumentDal, ITMSDespatchLoadingDocumentDetailDal tMSDespatchLoadingDocumentDetailDal, IAttachmentService attachmentService)
        {
            _tMSDespatchLoadingDocumentDal = tMSDespatchLoadingDocumentDal;
            _tMSDespatchLoadingDocumentDetailDal = tMSDespatchLoadingDocumentDetailDal;
            _attachmentService = attachmentService;
        }
        public IDataResult<TMSDespatchLoadingDocument> Add(TMSDespatchLoadingDocument tMSDespatchDocument)
        {
            try
            {
                // A direct insert with none of the status, blocking or line handling that Upsert
                // applies.
                return new SuccessDataResult<TMSDespatchLoadingDocument>(
                    _tMSDespatchLoadingDocumentDal.Add(tMSDespatchDocument)
                    );
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<TMSDespatchLoadingDocument>(exc.ToString());
            }
        }

        public IResult Delete(int tMSDespatchDocumentId)
        {
            try
            {
                // The data access result is returned unchanged; attached files and detail lines
                // are not touched here, unlike DeleteDocument.
                return _tMSDespatchLoadingDocumentDal.Delete(tMSDespatchDocumentId);
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        public IDataResult<TMSDespatchLoadingDocument> Edit(TMSDespatchLoadingDocument tMSDespatchDocument)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchLoadingDocument>(
                    _tMSDespatchLoadingDocumentDal.Update(tMSDespatchDocument)
                    );
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<TMSDespatchLoadingDocument>(exc.ToString());
            }
        }

        public IDataResult<TMSDespatchLoadingDocument> GetById(int tMSDespatchDocumentId)
        {
            try
            {
                return new ErrorDataResult<TMSDespatchLoadingDocument>("");
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<TMSDespatchLoadingDocument>(exc.ToString());
            }
        }

        public IDataResult<TMSDespatchLoadingDocumentSelectDto> GetById(TMSDespatchLoadingDocumentGetByIdParameterDto parameter)
        {
            try
            {
                // A null result or a null detail list makes the foreach below throw, and the catch
                // turns that into an error result.
                TMSDespatchLoadingDocumentSelectDto results = _tMSDespatchLoadingDocumentDal.GetById(parameter);
                foreach (TMSDespatchLoadingDocumentDetailSelectDto item in results.TMSDespatchLoadingDocumentDetails)
                {

                    // Lines with id 0 or less have no stored row, so no attachment can exist under
                    // their key and the lookup is skipped.
                    if (item.Id > 0)
                    {
                        IDataResult<AttachmentFileSaveDto> attachment = _attachmentService.GetFileByte("TMSDespatchLoadingDocuments", item.Id.ToString());

                        // A failed lookup for any single line abandons the whole read, even if
                        // earlier lines already got their files.
                        if (!attachment.Success)
                        {
                            return new ErrorDataResult<TMSDespatchLoadingDocumentSelectDto>(attachment.Message);
                        }

                        AttachmentFileSaveDto attachmentFileSave = attachment.Data;

                        // A successful lookup with no data leaves the line's FileContent and
                        // Extension as the data access layer returned them.
                        if (attachmentFileSave != null)
                        {
                            item.FileContent = attachmentFileSave.FileContent;
                            item.Extension = attachmentFileSave.Extension;
                        }
                    }
                }
                return new SuccessDataResult<TMSDespatchLoadingDocumentSelectDto>(results);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<TMSDespatchLoadingDocumentSelectDto>(exc.ToString());
            }
        }

        public IDataResult<List<TMSDespatchLoadingDocumentListViewDto>> GetAll(TMSDespatchLoadingDocumentListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchLoadingDocumentListViewDto>>(
                    _tMSDespatchLoadingDocumentDal.GetAll(parameter));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<TMSDespatchLoadingDocumentListViewDto>>(exc.ToString());
            }
        }
        public IDataResult<TMSDespatchLoadingDocument> Upsert(TMSDespatchLoadingDocumentUpsertDto tmsDespatchDocument)
        {
            try
            {
                // A null detail list makes Any throw; the exception is caught below and returned
                // as an error result. An empty list counts as having no missing files, so any
                // status is accepted.
                List<TMSDespatchLoadingDocumentDetailSelectDto> details = tmsDespatchDocument.TMSDespatchLoadingDocumentDetails;
                // A line counts as missing paperwork when its file is null or zero bytes; such
                // lines are only allowed under the MissingDocument status.
                bool fileIsEmpty = details.Any(x => x.FileContent is null || x.FileContent.Length == 0);
                // The incoming number is cast without a range check, so a value matching no named
                // member falls through every status branch below.
                TMSDespatchDocumentStatus status = (TMSDespatchDocumentStatus)tmsDespatchDocument.Statu;
                if (fileIsEmpty && status !=TMSDespatchDocumentStatus.MissingDocument)
                {
                    return new ErrorDataResult<TMSDespatchLoadingDocument>("Eksik Evrak Bulunmaktadır! Evrakın statusu Eksik Evrak olarak seçilmelidir!");
                }
                // A new entity is built field by field, so only the fields assigned here reach Add
                // or Update; anything else on the incoming DTO is ignored.
                TMSDespatchLoadingDocument tmsDespatchDocumentApp = new TMSDespatchLoadingDocument();
                tmsDespatchDocumentApp.Id = tmsDespatchDocument.Id;
                tmsDespatchDocumentApp.CreatedBy = tmsDespatchDocument.CreatedBy;
                // Both the creator and the last modifier are taken from CreatedBy, on insert and
                // on update alike.
                tmsDespatchDocumentApp.LastModifiedBy = tmsDespatchDocument.CreatedBy;
                tmsDespatchDocumentApp.TMSDespatchId = tmsDespatchDocument.TMSDespatchId;
                tmsDespatchDocumentApp.Statu = (byte)status;
                tmsDespatchDocumentApp.DocumentDate = tmsDespatchDocument.DocumentDate;
                if (status ==TMSDespatchDocumentStatus.MissingDocument)
                {
                    string documentTypeNames = string.Empty;
                    // The same null-or-zero-length test as fileIsEmpty, so the blocked description
                    // lists exactly the lines that failed that check.
                    foreach (var item in details.Where(x => x.FileContent is null || x.FileContent.Length == 0))
                    {
                        // Each missing line adds "type_reference;". With two lines of type T1
                        // reference R1 and type T2 reference R2 the text becomes "T1_R1;T2_R2;",
                        // and the trailing semicolon is removed below to give "T1_R1;T2_R2".
                        documentTypeNames = documentTypeNames + item.DocumentType + "_" + item.DocumentReferenceNumber + ";";
                    }
                    // This guard matters because MissingDocument can be chosen with every file present,
                    // which leaves the string empty.
                    if (documentTypeNames.Length > 0)
                    {
                        documentTypeNames = documentTypeNames.Remove(documentTypeNames.Length - 1);
                    }
                    // A MissingDocument header is always blocked; every other status clears both
                    // the flag and the description.
                    tmsDespatchDocumentApp.IsBlocked = true;
                    tmsDespatchDocumentApp.BlockeDescription = documentTypeNames;
                }
                else
                {
                    tmsDespatchDocumentApp.IsBlocked = false;
                    tmsDespatchDocumentApp.BlockeDescription = string.Empty;
                }
                if (status == TMSDespatchDocumentStatus.Original)
                {
                    // Completion is stamped only on insert, so updating an existing document to
                    // Original keeps its earlier completion fields. The original-receipt fields
                    // below are always stamped.
                    if(tmsDespatchDocument.Id == 0)
                    {
                        tmsDespatchDocumentApp.IsCompleted = true;
                        tmsDespatchDocumentApp.CompletedDate = tmsDespatchDocumentApp.DocumentDate;
                        tmsDespatchDocumentApp.CompletedUserId = tmsDespatchDocumentApp.CreatedBy;
                    }
                    tmsDespatchDocumentApp.IsOriginal = true;
                    tmsDespatchDocumentApp.OriginalDate = tmsDespatchDocumentApp.DocumentDate;
                    tmsDespatchDocumentApp.OriginalUserId = tmsDespatchDocumentApp.CreatedBy;
                }
                else if (status == TMSDespatchDocumentStatus.Completed)
                {
                    // Unlike the Original branch, Completed stamps the completion fields on
                    // updates too, using the document date and CreatedBy.
                    tmsDespatchDocumentApp.IsCompleted = true;
                    tmsDespatchDocumentApp.CompletedDate = tmsDespatchDocumentApp.DocumentDate;
                    tmsDespatchDocumentApp.CompletedUserId = tmsDespatchDocumentApp.CreatedBy;
                }
                tmsDespatchDocumentApp.Description = TeldaRia.Tools.getstring(tmsDespatchDocument.Description);
                // One attachment DTO is reused for every line; Extension, FileContent and TableId
                // are overwritten before each save.
                AttachmentFileSaveDto attachmentFile = new AttachmentFileSaveDto();
                attachmentFile.Description = "TMSDespatchLoadingDocuments";
                attachmentFile.TableName = "TMSDespatchLoadingDocuments";
                // Header, lines and files are written inside one scope. Any early return or
                // exception leaves the scope without Complete, and disposing it then rolls back
                // work enlisted in it.
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    if (tmsDespatchDocumentApp.Id == 0)
                    {
                        // The header must be saved first because each line below takes its parent
                        // id from the entity returned here, which on insert carries the newly
                        // generated id.
                        tmsDespatchDocumentApp = _tMSDespatchLoadingDocumentDal.Add(tmsDespatchDocumentApp);
                    }
                    else
                    {
                        tmsDespatchDocumentApp = _tMSDespatchLoadingDocumentDal.Update(tmsDespatchDocumentApp);
                    }

                    int rowIndex = 0;
                    foreach (var item in details)
                    {
                        TMSDespatchLoadingDocumentDetail tMSDespatchDocumentDetailApp = new TMSDespatchLoadingDocumentDetail();
                     
                        tMSDespatchDocumentDetailApp.Id = item.Id;
                        tMSDespatchDocumentDetailApp.CreatedBy = tmsDespatchDocument.CreatedBy;
                        tMSDespatchDocumentDetailApp.LastModifiedBy = tmsDespatchDocument.CreatedBy;
                        // On insert the parent id comes from the header saved above.
                        tMSDespatchDocumentDetailApp.TMSDespatchDocumentId = tmsDespatchDocumentApp.Id;
                        tMSDespatchDocumentDetailApp.TMSOrderLineWaybillNumberId = item.TMSOrderLineWaybillNumberId;
                        tMSDespatchDocumentDetailApp.TransactionDate = item.TransactionDate;
                        tMSDespatchDocumentDetailApp.DocumentType = item.DocumentType;
                        tMSDespatchDocumentDetailApp.DocumentReferenceNumber = TeldaRia.Tools.getstring(item.DocumentReferenceNumber);
                        tMSDespatchDocumentDetailApp.DetailDescription = TeldaRia.Tools.getstring(item.DetailDescription);
                        // Rows are numbered from 0 in list order, so the order of the incoming
                        // list sets RowNo.
                        tMSDespatchDocumentDetailApp.RowNo = (byte)rowIndex;
                        // Id 0 means a new line; any other id updates that line. The returned
                        // entity replaces the local one so a new line's generated id is available
                        // for the attachment key.
                        if (item.Id == 0)
                        {
                            tMSDespatchDocumentDetailApp = _tMSDespatchLoadingDocumentDetailDal.Add(tMSDespatchDocumentDetailApp);
                        }
                        else
                        {
                            tMSDespatchDocumentDetailApp = _tMSDespatchLoadingDocumentDetailDal.Update(tMSDespatchDocumentDetailApp);
                        }
                        // A file is saved only when content is supplied; a line sent without
                        // content keeps whatever attachment it already has, because nothing is
                        // deleted here.
                        if (item.FileContent != null && item.FileContent.Length > 0)
                        {
                            attachmentFile.Extension = item.Extension;
                            attachmentFile.FileContent = item.FileContent;
                            // Keying the file by the saved line id is what lets GetById and the
                            // delete methods find it again.
                            attachmentFile.TableId = tMSDespatchDocumentDetailApp.Id.ToString();
                            IDataResult<Reel.Entities.Concrete.Attachment> resultFile = _attachmentService.SaveFile(attachmentFile);
                            if (!resultFile.Success)
                            {
                                // Returning here skips Complete, so the header and line writes
                                // made so far in this call are rolled back along with the scope.
                                return new ErrorDataResult<TMSDespatchLoadingDocument>(resultFile.Message);
                            }
                        }
                        rowIndex++;
                    }
                    transactionScope.Complete();
                }
                // Holds the saved header as returned by Add or Update, not the incoming DTO.
                return new SuccessDataResult<TMSDespatchLoadingDocument>(tmsDespatchDocumentApp);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<TMSDespatchLoadingDocument>(exc.ToString());
            }
        }

        /// <summary>
        /// Deletes one detail line and its attached file together.
        /// </summary>
        public IResult DeleteLine(TMSDespatchLoadingDocumentLineDeleteParameterDto parameter)
        {
            try
            {
                // A document with exactly one line refuses a line delete with an error, so a
                // header is not left with no lines; a count of 0 does not hit this check and goes
                // on to the delete.
                int rowCount = _tMSDespatchLoadingDocumentDal.DetailRowCount(parameter.TMSDespatchDocumentId);
                if (rowCount == 1)
                {
                    return new ErrorResult("Evrak Silme İşleminden Silme İşlemini Yapınız!");
                }
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    // The line row is deleted before its file; if the file delete then fails, the
                    // early return leaves the scope without Complete.
                    IResult result = _tMSDespatchLoadingDocumentDetailDal.Delete(parameter);
                    if (!result.Success)
                    {
                        return new ErrorResult(result.Message);
                    }
                    AttachmentFileDeleteDto attachmentFileRequest = new AttachmentFileDeleteDto();
                    attachmentFileRequest.TableName = "TMSDespatchLoadingDocuments";
                    // Same table name plus detail id key that Upsert used when saving the file.
                    attachmentFileRequest.TableId = parameter.TMSDespatchDocumentDetailId.ToString();
                    IResult attachmentResult = _attachmentService.DeleteFile(attachmentFileRequest);
                    if (!attachmentResult.Success)
                    {
                        return new ErrorResult(attachmentResult.Message);
                    }
                    // Reached only when both the row delete and the file delete succeeded.
                    transactionScope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        /// <summary>
        /// Deletes every listed line with its file, then runs the header-level deletes, all in one
        /// TransactionScope.
        /// </summary>
        public IResult DeleteDocument(TMSDespatchLoadingDocumentDeleteParameterDto parameter)
        {
            try
            {
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    // Only the detail ids supplied by the caller are deleted; lines not in the
                    // list are not looked up or removed here.
                    foreach (int item in parameter.TMSDespatchLoadingDocumentDetails)
                    {
                        TMSDespatchLoadingDocumentLineDeleteParameterDto lineDeleteParameter = new TMSDespatchLoadingDocumentLineDeleteParameterDto();
                        lineDeleteParameter.CreatedBy = parameter.CreatedBy;
                        lineDeleteParameter.TMSDespatchDocumentDetailId = TeldaRia.Tools.Tamsayi(item);
                        lineDeleteParameter.TMSDespatchDocumentId = parameter.TMSDespatchLoadingDocumentId;
                        // Unlike DeleteLine, there is no row count check, so the last remaining
                        // line can be removed on this path.
                        IResult documentStatusResult = _tMSDespatchLoadingDocumentDetailDal.Delete(lineDeleteParameter);
                        if (!documentStatusResult.Success)
                        {
                            return new ErrorResult(documentStatusResult.Message);
                        }
                        AttachmentFileDeleteDto attachmentRequest = new AttachmentFileDeleteDto();
                        attachmentRequest.TableName = "TMSDespatchLoadingDocuments";
                        // Converted the same way as the line id above, so the file key matches the
                        // line just deleted.
                        attachmentRequest.TableId = TeldaRia.Tools.Tamsayi(item).ToString();

                        IResult attachmentResult = _attachmentService.DeleteFile(attachmentRequest);
                        if (!attachmentResult.Success)
                        {
                            // A failure on any line returns before Complete, so lines and files
                            // already deleted in this call are rolled back with the scope.
                            return new ErrorResult(attachmentResult.Message);
                        }                        
                    }
                
                    // Runs only after every listed line and its file are gone; both header-level
                    // calls use the same document id from the parameter.
                    IResult result = _tMSDespatchLoadingDocumentDal.DeleteDocumentStatus(parameter.TMSDespatchLoadingDocumentId);
                    if (!result.Success)
                    {
                        return new ErrorResult(result.Message);
                    }
                    IResult resultDoc = _tMSDespatchLoadingDocumentDal.DeleteDocument(parameter);
                    if (!resultDoc.Success)
                    {
                        return new ErrorResult(resultDoc.Message);
                    }

                    // Complete is reached only after all line, file and header calls report
                    // success.
                    transactionScope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }
    }
}
