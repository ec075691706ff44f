/*
 * Creates supplier or customer invoices for despatch income and expense lines, and forwards the
 * simpler invoice operations to the data-access layer. Add refuses an invoice that IsExist reports
 * as existing. It then builds the header, the detail rows and an optional attachment record, and
 * writes them all in one transaction. Each detail is inserted after the header so that it can
 * carry the header's Id, and each linked income-expense line is locked with the new detail's Id.
 * UpdateWithholdingRate and the lock calls go through the income-expense DAL, not the invoice DAL.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchInvoices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    /// <summary>
    /// Every public method turns any exception into an error result that holds ex.ToString().
    /// </summary>
    public class TMSDespatchInvoiceManager : ITMSDespatchInvoiceService
    {
        ITMSDespatchInvoiceDal _tMSDespatchInvoiceDal;
        ITMSDespatchInvoiceDetailDal _tMSDespatchInvoiceDetailDal;
        IAttachmentDal _attachmentDal;
        /// <summary>
        /// Used to lock income-expense lines during Add and for UpdateWithholdingRate.
        /// </summary>
        ITMSDespatchIncomeExpenseDal _tMSDespatchIncomeExpenseDal;
        public TMSDespatchInvoiceManager(ITMSDespatchInvoiceDal tMSDespatchInvoiceDal, ITMSDespatchInvoiceDetailDal tMSDespatchInvoiceDetailDal, IAttachmentDal attachmentDal, ITMSDespatchIncomeExpenseDal tMSDespatchIncomeExpenseDal)
        {
            _tMSDespatchInvoiceDal = tMSDespatchInvoiceDal;
            _tMSDespatchInvoiceDetailDal = tMSDespatchInvoiceDetailDal;
            _attachmentDal = attachmentDal;
            _tMSDespatchIncomeExpenseDal = tMSDespatchIncomeExpenseDal;
        }

        public IDataResult<TMSDespatchInvoice> Add(TMSDespatchInvoiceInsertDto tMSDespatchInvoice)
        {
            try
            {
                IResult exist = _tMSDespatchInvoiceDal.IsExist(tMSDespatchInvoice);

                // A failed result from IsExist is read as a duplicate invoice and stops Add before
                // anything is written.
                if (!exist.Success)
                {
                    return new ErrorDataResult<TMSDespatchInvoice>("Fatura Kaydı Bulunmaktadır!");
                }
                TMSDespatchInvoice orderInvoice = new TMSDespatchInvoice();
                orderInvoice.CreatedBy = tMSDespatchInvoice.CreatedBy;
                orderInvoice.CurrentAccountId = tMSDespatchInvoice.CurrentAccountId;
                // InvoiceType is cast to byte, and the DTO's InvoiceNumber is stored as
                // DocumentNo.
                orderInvoice.InvoiceType = (byte)tMSDespatchInvoice.InvoiceType;
                orderInvoice.DocumentDate = tMSDespatchInvoice.DocumentDate;
                orderInvoice.DocumentNo = tMSDespatchInvoice.InvoiceNumber;
                orderInvoice.TotalPrice = tMSDespatchInvoice.TotalPrice;
                orderInvoice.VatRate = tMSDespatchInvoice.VatRate;
                orderInvoice.VatPrice = tMSDespatchInvoice.VatPrice;
                orderInvoice.NetPrice = tMSDespatchInvoice.NetPrice;

                // The attachment object is always created but is filled and saved only when
                // FileName is non-empty. Its TableId is set later, because the invoice Id exists
                // only after the insert.
                Attachment attachment = new Attachment();
                if (!string.IsNullOrEmpty(tMSDespatchInvoice.FileName))
                {
                    attachment.AttachmentTypeId = tMSDespatchInvoice.AttachmentType.Id;
                    attachment.TableName = tMSDespatchInvoice.AttachmentType.TableName;
                    attachment.FileName = tMSDespatchInvoice.FileName;
                    attachment.DisplayName = tMSDespatchInvoice.FileName;
                    attachment.HttpPath = string.Empty;
                    attachment.DirectoryPath = tMSDespatchInvoice.DirectoryPath;
                    attachment.Extension = tMSDespatchInvoice.Extension;
                    attachment.RowNo = 0;
                }
                // Detail rows are built from the DTO's lines before the transaction opens. A null
                // TMSDespatchInvoiceDetails makes Select throw, and that exception is returned as
                // an error result.
                List<TMSDespatchInvoiceDetail> details = tMSDespatchInvoice.TMSDespatchInvoiceDetails.Select(x => new TMSDespatchInvoiceDetail
                {
                    CreatedBy = tMSDespatchInvoice.CreatedBy,
                    TMSDespatchId = x.TMSDespatchId,
                    TMSDespatchIncomeExpenseId = x.TMSDespatchIncomeExpenseId
                }).ToList();

                using (TransactionScope scope = new TransactionScope())
                {
                    // The header goes first so that its generated Id can be given to each detail
                    // and to the attachment.
                    orderInvoice = _tMSDespatchInvoiceDal.Add(orderInvoice);
                    foreach (TMSDespatchInvoiceDetail detail in details)
                    {
                        // CreatedBy is overwritten with the saved invoice's value, replacing the
                        // one set in the projection.
                        detail.CreatedBy = orderInvoice.CreatedBy;
                        detail.TMSDespatchInvoiceId = orderInvoice.Id;
                        TMSDespatchInvoiceDetail invoiceDetailResult = _tMSDespatchInvoiceDetailDal.Add(detail);
                        // The income-expense line's Id and the Id of the detail just inserted are
                        // passed together. Any failure here rolls back the header and all earlier
                        // details.
                        _tMSDespatchIncomeExpenseDal.LockById(detail.TMSDespatchIncomeExpenseId, invoiceDetailResult.Id);
                    }
                    if (!string.IsNullOrEmpty(tMSDespatchInvoice.FileName))
                    {
                        // The attachment points to the invoice through its Id stored as a string.
                        attachment.TableId = orderInvoice.Id.ToString();
                        _attachmentDal.Add(attachment);
                    }
                    scope.Complete();
                }
                return new SuccessDataResult<TMSDespatchInvoice>(orderInvoice);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchInvoice>(ex.ToString());
            }
        }

        /// <summary>
        /// Forwards the Id to the DAL and returns its result. No check on details or locked lines
        /// is made here.
        /// </summary>
        public IResult Delete(int tMSDespatchInvoiceId)
        {
            try
            {
                return _tMSDespatchInvoiceDal.Delete(tMSDespatchInvoiceId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<TMSDespatchInvoice> Edit(TMSDespatchInvoice tMSDespatchInvoice)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchInvoice>(_tMSDespatchInvoiceDal.Update(tMSDespatchInvoice));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchInvoice>(ex.ToString());
            }
        }

        public IDataResult<TMSDespatchInvoice> GetById(int tMSDespatchInvoiceId)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchInvoice>(_tMSDespatchInvoiceDal.GetById(tMSDespatchInvoiceId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchInvoice>(ex.ToString());
            }
        }

        public IDataResult<List<Reel.Entities.ViewModels.TMSDespatchInvoiceViewModels.TMSDespatchInvoiceViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<Reel.Entities.ViewModels.TMSDespatchInvoiceViewModels.TMSDespatchInvoiceViewModel>>(_tMSDespatchInvoiceDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.TMSDespatchInvoiceViewModels.TMSDespatchInvoiceViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns success whenever the DAL call does not throw.
        /// </summary>
        public IResult UpdateWithholdingRate(Reel.Entities.Dtos.TMSDespatchIncomeExpenses.TMSDespatchIncomeExpenseUpdateParameterDto parameter)
        {
            try
            {
                _tMSDespatchIncomeExpenseDal.UpdateWithholdingRate(parameter);
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IResult IsExist(TMSDespatchInvoiceInsertDto tMSDespatchInvoice)
        {
            try
            {
                // This is the same DAL check that Add uses, returned unchanged.
                return _tMSDespatchInvoiceDal.IsExist(tMSDespatchInvoice);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }
}
