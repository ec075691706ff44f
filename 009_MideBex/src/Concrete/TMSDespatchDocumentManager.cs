/*
 * Manages despatch documents and their detail lines, where each line may carry a file stored
 * through the attachment service under the table name TMSDespatchDocuments and the line's Id as
 * text. Upsert checks the incoming DTO and builds a fresh header entity. It then saves the header,
 * each line and its file, and may move the linked despatch to EvraklarGonderildi, all inside one
 * TransactionScope. GetById reads the same attachment key back into the lines, while DeleteLine
 * and DeleteDocument remove rows and files together. Every method turns a thrown exception into an
 * error result holding the exception's full text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.Dtos.TMSDespatchDocuments;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Enums;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    /// <summary>
    /// Implements ITMSDespatchDocumentService over three data access objects and the attachment
    /// service, all supplied through the constructor.
    /// </summary>
    public class TMSDespatchDocumentManager : ITMSDespatchDocumentService
    {
        ITMSDespatchDocumentDal _tMSDespatchDocumentDal;
        ITMSDespatchDocumentDetailDal _tMSDespatchDocumentDetailDal;
        IAttachmentService _attachmentService;
        ITMSDespatchDal _tMSDespatchDal;
        public TMSDespatchDocumentManager(ITMSDespatchDocumentDal tMSDespatchDocumentDal, ITMSDespatchDocumentDetailDal tMSDespatchDocumentDetailDal, IAttachmentService attachmentService, ITMSDespatchDal tMSDespatchDal)
        {
            _tMSDespatchDocumentDal = tMSDespatchDocumentDal;
            _tMSDespatchDocumentDetailDal = tMSDespatchDocumentDetailDal;
            _attachmentService = attachmentService;
            _tMSDespatchDal = tMSDespatchDal;

        }
        /// <summary>
        /// Passes the entity straight to the data layer and wraps whatever Add returns, so none of
        /// the status, duplicate or file checks that Upsert applies happen here.
        /// </summary>
        public IDataResult<TMSDespatchDocument> Add(TMSDespatchDocument tMSDespatchDocument)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchDocument>(_tMSDespatchDocumentDal.Add(tMSDespatchDocument));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSDespatchDocument>(e.ToString());
            }

        }

        /// <summary>
        /// Returns the data layer's own result unchanged; only an exception is converted into an
        /// ErrorResult.
        /// </summary>
        public IResult Delete(int tMSDespatchDocumentId)
        {
            try
            {
                return _tMSDespatchDocumentDal.Delete(tMSDespatchDocumentId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }

        }

        /// <summary>
        /// Like Add, this is a direct pass-through to Update without the rules Upsert applies.
        /// </summary>
        public IDataResult<TMSDespatchDocument> Edit(TMSDespatchDocument tMSDespatchDocument)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchDocument>(_tMSDespatchDocumentDal.Update(tMSDespatchDocument));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSDespatchDocument>(e.ToString());
            }
        }

        /// <summary>
        /// Loads the document with its lines, then fills each line's FileContent and Extension from
        /// the attachment stored under TMSDespatchDocuments and that line's Id.
        /// </summary>
        public IDataResult<TMSDespatchDocumentSelectDto> GetById(TMSDespatchDocumentGetByIdParameterDto parameter)
        {
            try
            {
                var returndata = _tMSDespatchDocumentDal.GetById(parameter);
                foreach (var tmsDespatchDocumentDetail in returndata.TMSDespatchDocumentDetails)
                {
                    // Lines with Id 0 or less have no saved row, so no attachment lookup is made
                    // for them.
                    if (tmsDespatchDocumentDetail.Id > 0)
                    {
                        var attachment = _attachmentService.GetFileByte("TMSDespatchDocuments", tmsDespatchDocumentDetail.Id.ToString());
                        // A failed lookup for any one line discards the whole document and returns
                        // only that failure message.
                        if (!attachment.Success)
                        {
                            return new ErrorDataResult<TMSDespatchDocumentSelectDto>(attachment.Message); ;

                        }
                        var attachRes = attachment.Data;
                        // A successful lookup with no data leaves the line's FileContent and
                        // Extension as the data layer returned them.
                        if (attachRes != null)
                        {
                            tmsDespatchDocumentDetail.FileContent = attachRes.FileContent;
                            tmsDespatchDocumentDetail.Extension = attachRes.Extension;
                        }
                    }
                }
                return new SuccessDataResult<TMSDespatchDocumentSelectDto>(returndata);

            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSDespatchDocumentSelectDto>(e.ToString());
            }



        }

        public IDataResult<List<TMSDespatchDocumentListViewDto>> GetAll(TMSDespatchDocumentListParameterDto parameter)
        {
            try
            {


                return new SuccessDataResult<List<TMSDespatchDocumentListViewDto>>(_tMSDespatchDocumentDal.GetAll(parameter));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSDespatchDocumentListViewDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Creates or updates a document and its lines from the DTO, where Id 0 means insert. The
        /// checks run first and return before anything is written, and then all writes happen
        /// inside one transaction scope.
        /// </summary>
        public IDataResult<TMSDespatchDocument> Upsert(TMSDespatchDocumentUpsertDto tmsDespatchDocument)
        {
            try
            {
                var list = tmsDespatchDocument.TMSDespatchDocumentDetails;
                // A line counts as having no file when FileContent is null or empty; noFile is
                // true if at least one such line exists, and false for an empty list.
                var noFile = list.Any(x => x.FileContent == null || x.FileContent.Length == 0);
                var statu = (TMSDespatchDocumentStatus)tmsDespatchDocument.Statu;
                // With CheckFileContent set, a missing file is allowed only when the status is
                // MissingDocument; for example, two lines with one empty file and status Completed
                // are rejected here.
                if (tmsDespatchDocument.CheckFileContent)
                {
                    if (noFile && statu != TMSDespatchDocumentStatus.MissingDocument)
                    {
                        return new ErrorDataResult<TMSDespatchDocument>("Eksik Evrak Bulunmaktadır! Evrakın statusu Eksik Evrak olarak seçilmelidir!");
                    }
                }
                // A new document is refused when the despatch already has one, so inserts keep at
                // most one document per despatch; updates skip this check.
                if (tmsDespatchDocument.Id == 0)
                {
                    var exist = _tMSDespatchDocumentDal.GetByTMSDespatchId(tmsDespatchDocument.TMSDespatchId);
                    if (exist != null)
                    {
                        return new ErrorDataResult<TMSDespatchDocument>("İlgili sefere ait evrak yüklenmiştir. Tekrar yükleyemezsiniz!");

                    }
                }



                // A new entity is built instead of loading the stored one, so any field not
                // assigned below keeps the entity's default value when it is passed to Update.
                TMSDespatchDocument documentMain = new TMSDespatchDocument();
                documentMain.Id = tmsDespatchDocument.Id;
                documentMain.CreatedBy = tmsDespatchDocument.CreatedBy;
                // The DTO's CreatedBy is used as both creator and last modifier, on inserts and
                // updates alike.
                documentMain.LastModifiedBy = tmsDespatchDocument.CreatedBy;
                documentMain.TMSDespatchId = tmsDespatchDocument.TMSDespatchId;
                documentMain.Statu = (byte)statu;
                documentMain.DocumentDate = tmsDespatchDocument.DocumentDate;
                // When files are checked and the status is YuklemeYapildi, WithoutPapers is forced
                // to false whatever the DTO says.
                if (tmsDespatchDocument.CheckFileContent && statu == TMSDespatchDocumentStatus.YuklemeYapildi)
                {
                    documentMain.WithoutPapers=false;
                }
                else
                {
                    documentMain.WithoutPapers = tmsDespatchDocument.WithoutPapers;
                }
                
                // MissingDocument blocks the document and records which lines lack files; any
                // other status clears the block and its description.
                if (statu == TMSDespatchDocumentStatus.MissingDocument)
                {
                    var deged = string.Empty;
                    // Each line without a file adds its DocumentType, an underscore, its reference
                    // number and a semicolon; lines with type 1 ref A and type 2 ref B give
                    // 1_A;2_B; before trimming.
                    foreach (var item in list.Where(x => x.FileContent == null || x.FileContent.Length == 0))
                    {
                        deged = deged + item.DocumentType + "_" + item.DocumentReferenceNumber + ";";
                    }


                    // The trailing semicolon is dropped, giving 1_A;2_B. With no missing files the
                    // text stays empty, and the guard keeps Remove from receiving -1.
                    if (deged.Length > 0)
                    {
                        deged = deged.Remove(deged.Length - 1);
                    }

                    documentMain.IsBlocked = true;
                    documentMain.BlockeDescription = deged;
                }
                else
                {
                    documentMain.IsBlocked = false;
                    documentMain.BlockeDescription = string.Empty;
                }

                if (statu == TMSDespatchDocumentStatus.Original)
                {
                    // Only on insert is an Original document also marked completed; on update the
                    // completed fields are not set here.
                    if (tmsDespatchDocument.Id == 0)
                    {
                        documentMain.IsCompleted = true;
                        documentMain.CompletedDate = documentMain.DocumentDate;
                        documentMain.CompletedUserId = documentMain.CreatedBy;
                    }
                    documentMain.IsOriginal = true;
                    documentMain.OriginalDate = documentMain.DocumentDate;
                    documentMain.OriginalUserId = documentMain.CreatedBy;
                    
                }
                else if (statu == TMSDespatchDocumentStatus.Completed)
                {
                    // Completed sets only the completed flag, date and user, and it takes the date
                    // from DocumentDate, not from the current time.
                    documentMain.IsCompleted = true;
                    documentMain.CompletedDate = documentMain.DocumentDate;
                    documentMain.CompletedUserId = documentMain.CreatedBy;
                }

                documentMain.Description = tmsDespatchDocument.Description.getstring();
                // The despatch is read before the scope opens, and its status is compared after
                // the lines are saved to decide the status change.
                var despatch = _tMSDespatchDal.GetById(tmsDespatchDocument.TMSDespatchId);
                // One file DTO is reused for every line: TableName and Description stay fixed,
                // while Extension, FileContent and TableId are overwritten for each file.
                AttachmentFileSaveDto fileDto = new AttachmentFileSaveDto();
                fileDto.Description = "TMSDespatchDocuments";
                fileDto.TableName = "TMSDespatchDocuments";
                // Returning or throwing before scope.Complete disposes the scope without
                // completing it, so work enlisted in the ambient transaction is rolled back.
                using (TransactionScope scope = new TransactionScope())
                {
                    
                        // The header is saved first and replaced by the returned entity, so an
                        // inserted document supplies its new Id to the lines below.
                        if (documentMain.Id == 0)
                        {
                            documentMain = _tMSDespatchDocumentDal.Add(documentMain);
                        }
                        else
                        {
                            documentMain = _tMSDespatchDocumentDal.Update(documentMain);
                        }
                        // deger counts lines in list order and becomes each line's RowNo, starting
                        // at 0; in an unchecked context the byte cast wraps, so a 257th line gets
                        // 0.
                        int deger = 0;
                        foreach (var item in list)
                        {
                            TMSDespatchDocumentDetail documentDetail = new TMSDespatchDocumentDetail();
                            documentDetail.Id = item.Id;
                            documentDetail.CreatedBy = tmsDespatchDocument.CreatedBy;
                            documentDetail.LastModifiedBy = tmsDespatchDocument.CreatedBy;
                            documentDetail.TMSDespatchDocumentId = documentMain.Id;
                            documentDetail.TMSOrderLineWaybillNumberId = item.TMSOrderLineWaybillNumberId;
                            documentDetail.TransactionDate = item.TransactionDate;
                            documentDetail.DocumentType = item.DocumentType;
                            documentDetail.DocumentReferenceNumber = item.DocumentReferenceNumber.getstring();
                            documentDetail.DetailDescription = item.DetailDescription.getstring();
                            documentDetail.RowNo = (byte)deger;
                            // Each line is inserted or updated according to its own Id, whether or
                            // not the header was new.
                            if (item.Id == 0)
                            {
                                documentDetail = _tMSDespatchDocumentDetailDal.Add(documentDetail);

                            }
                            else
                            {
                                documentDetail = _tMSDespatchDocumentDetailDal.Update(documentDetail);
                            }
                            // The file is saved after the line so that an inserted line's new Id
                            // can serve as the attachment key; no attachment call is made for
                            // lines without content.
                            if (item.FileContent != null && item.FileContent.Length > 0)
                            {
                                fileDto.Extension = item.Extension;
                                fileDto.FileContent = item.FileContent;
                                fileDto.TableId = documentDetail.Id.ToString();
                                var file = _attachmentService.SaveFile(fileDto);
                                // A failed save returns with the scope left uncompleted, so
                                // enlisted writes from this call, including the header and earlier
                                // lines, roll back.
                                if (!file.Success)
                                {
                                    return new ErrorDataResult<TMSDespatchDocument>(file.Message);
                                }
                            }

                        deger++;
                    }
                    // The shipment moves to EvraklarGonderildi only when this document is
                    // Completed and the shipment is still EvraklarBekleniyor, so shipments in
                    // any other state are left as they are.
                    if (statu == TMSDespatchDocumentStatus.Completed && despatch.DespatchStatu == (byte)TMSOrderStatus.EvraklarBekleniyor)
                    {
                        TMSDespatchUpdateStatu despatchUpdateStatu = new TMSDespatchUpdateStatu();
                        despatchUpdateStatu.TMSDespatchId = tmsDespatchDocument.TMSDespatchId;
                        despatchUpdateStatu.DespatchStatu = TMSOrderStatus.EvraklarGonderildi;
                        despatchUpdateStatu.CreatedBy = tmsDespatchDocument.CreatedBy;
                        // The status change is stamped with local time from DateTime.Now.
                        despatchUpdateStatu.CreatedDate = DateTime.Now;
                        _tMSDespatchDal.UpdateStatu(despatchUpdateStatu);
                    }
                    scope.Complete();
                }

                // Returns the header as the data layer gave it back, without its lines.
                return new SuccessDataResult<TMSDespatchDocument>(documentMain);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchDocument>(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes one line row and its attachment together, and refuses to remove the document's
        /// last remaining line.
        /// </summary>
        public IResult DeleteLine(TMSDespatchDocumentLineDeleteParameterDto parameter)
        {
            try
            {

                var count = _tMSDespatchDocumentDal.DetailRowCount(parameter.TMSDespatchDocumentId);
                // With exactly one line left, the deletion must go through DeleteDocument instead;
                // a count of 0 or of more than one carries on.
                if (count == 1)
                {
                    return new ErrorResult("Evrak Silme İşleminden Silme İşlemini Yapınız!");
                }

                using (TransactionScope scope = new TransactionScope())
                {

                    // The row is deleted before the file. If the file deletion fails, the method
                    // returns inside the scope, so an enlisted row deletion is not committed.
                    var result = _tMSDespatchDocumentDetailDal.Delete(parameter);

                    if (!result.Success)
                    {
                        return new ErrorResult(result.Message);
                    }
                    AttachmentFileDeleteDto fileDelete = new AttachmentFileDeleteDto();
                    fileDelete.TableName = "TMSDespatchDocuments";
                    // This attachment key matches the one Upsert and GetById use: the line Id as
                    // text under TMSDespatchDocuments.
                    fileDelete.TableId = parameter.TMSDespatchDocumentDetailId.ToString();
                    var result2 = _attachmentService.DeleteFile(fileDelete);
                    if (!result2.Success)
                    {
                        return new ErrorResult(result2.Message);
                    }
                    scope.Complete();
                }
                return new SuccessResult();

            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }

        }

        /// <summary>
        /// Removes a whole document in one scope: first every listed line and its file, then the
        /// document status data, then the document itself.
        /// </summary>
        public IResult DeleteDocument(TMSDespatchDocumentDeleteParameterDto parameter)
        {
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    // Unlike DeleteLine, there is no row count check here; an empty line list goes
                    // straight to the document-level deletes.
                    foreach (var item in parameter.TMSDespatchDocumentDetails)
                    {
                        TMSDespatchDocumentLineDeleteParameterDto parameterDetail = new TMSDespatchDocumentLineDeleteParameterDto();
                        parameterDetail.CreatedBy = parameter.CreatedBy;
                        // The same converted value keys both the row deletion and the attachment
                        // deletion.
                        parameterDetail.TMSDespatchDocumentDetailId = item.Tamsayi();
                        parameterDetail.TMSDespatchDocumentId = parameter.TMSDespatchDocumentId;
                        var result = _tMSDespatchDocumentDetailDal.Delete(parameterDetail);

                        if (!result.Success)
                        {
                            return new ErrorResult(result.Message);
                        }
                        AttachmentFileDeleteDto fileDelete = new AttachmentFileDeleteDto();
                        fileDelete.TableName = "TMSDespatchDocuments";
                        fileDelete.TableId = item.Tamsayi().ToString();
                        var result2 = _attachmentService.DeleteFile(fileDelete);
                        if (!result2.Success)
                        {
                            return new ErrorResult(result2.Message);
                        }
                    }

                    // The document-level deletes run only after every listed line and file is
                    // removed; any failure returns before scope.Complete, so nothing enlisted is
                    // committed.
                    var result3 = _tMSDespatchDocumentDal.DeleteDocumentStatus(parameter.TMSDespatchDocumentId);

                    if (!result3.Success)
                    {
                        return new ErrorResult(result3.Message);
                    }

                    var result4 = _tMSDespatchDocumentDal.DeleteDocument(parameter);

                    if (!result4.Success)
                    {
                        return new ErrorResult(result4.Message);
                    }
                    scope.Complete();
                }
                return new SuccessResult();

            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }
    }
}
