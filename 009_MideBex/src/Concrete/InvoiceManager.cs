/*
 * Imports incoming invoices from two sources into the incoming-invoice store. The e-archive path
 * logs in with the caller's credentials, puts the returned token into a list request for a date
 * range, maps each listed invoice to a DTO and then to an IncomingInvoice entity. The Mikro path
 * takes DTOs from the mikro invoice service and maps them straight to entities. Both paths insert
 * inside one TransactionScope, skip any invoice that IsExistInvoice already finds by document
 * date, number and tax number, and return the full fetched list, skipped ones included. A failed
 * service result or a thrown exception comes back as an error result rather than an exception.
 */
using Autofac;
using AutoMapper;
using FluentValidation;
using Reel.Application.Interfaces;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Earchives;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class InvoiceManager : IInvoiceService
    {
        /// <summary>
        /// Supplies the login and invoice-list calls that the e-archive import wraps.
        /// </summary>
        IEarchiveService _earchiveService;
        IIncomingInvoiceDal _incomingInvoiceDal;
        /// <summary>
        /// Source of the DTOs that AddIncomingMikroInvoiceFromDate imports.
        /// </summary>
        IMikroInvoiceService _mikroInvoiceService;
        public InvoiceManager(IEarchiveService earchiveService, IIncomingInvoiceDal incomingInvoiceDal, IMikroInvoiceService mikroInvoiceService)
        {
            _earchiveService = earchiveService;
            _incomingInvoiceDal = incomingInvoiceDal;
            _mikroInvoiceService = mikroInvoiceService;
        }
        public IDataResult<List<AddEarchiveInvoiceListDto>> AddEarchiveInvoices(AddEarchiveParameterDto parameter)
        {
            try
            {
                EarchiveLoginUserDto earchiveLoginUserDto = new EarchiveLoginUserDto();
                earchiveLoginUserDto.UserName = parameter.UserName;
                earchiveLoginUserDto.Password = parameter.Password;

                // Login has to come first because its response is the Login value of the list
                // request; on failure its message is returned and nothing is fetched or written.
                var loginResponse = GIBEarchiveLogin(earchiveLoginUserDto);

                if (!loginResponse.Success)
                {
                    return new ErrorDataResult<List<AddEarchiveInvoiceListDto>>(loginResponse.Message);
                }
                EarchiveLoginResponseDto loginTokenResponse = loginResponse.Data;

                EarchiveInvoiceListParameterDto earchiveInvoiceListParameterDto = new EarchiveInvoiceListParameterDto();
                earchiveInvoiceListParameterDto.Login = loginTokenResponse;
                earchiveInvoiceListParameterDto.StartDate = parameter.StartDate;
                earchiveInvoiceListParameterDto.EndDate = parameter.EndDate;
                // Goes through this class's wrapper, so a thrown error also arrives as a failed
                // result and ends the import before any insert.
                var allInvoicesResult = GetAllInvoicesFromGIB(earchiveInvoiceListParameterDto);
                if (!allInvoicesResult.Success)
                {
                    return new ErrorDataResult<List<AddEarchiveInvoiceListDto>>(allInvoicesResult.Message);
                }

                List<EarchiveInvoiceListDto> allInvoices = allInvoicesResult.Data;

                List<AddEarchiveInvoiceListDto> incomingEarchives = new List<AddEarchiveInvoiceListDto>();
                // The whole list is mapped before the transaction opens, so a bad row here, such
                // as a null title or a badly formatted time, fails the call with nothing written.
                foreach (var item in allInvoices)
                {
                    AddEarchiveInvoiceListDto earchive = new AddEarchiveInvoiceListDto();
                    earchive.TaxNumber = item.VergiNumarasi;
                    earchive.DocumentDate = item.FaturaTarihi;
                    earchive.DocumentNo = item.FaturaNo;
                    earchive.Title = item.Unvan.Trim().ToUpper();
                    earchive.TotalAmount = item.ToplamTutar;
                    // The listed invoices carry no discount or charge totals, so both are fixed at
                    // zero.
                    earchive.TotalDiscountAmount = 0;
                    earchive.TotalChargeAmount = 0;
                    earchive.TotalVatAmount = item.VergiTutar;
                    // Withholding is what the gross total lacks from the payable amount: with
                    // total 100, tax 20 and payable 110 it is (100 + 20) - 110 = 10.
                    earchive.TotalWithholdingAmount = (item.ToplamTutar + item.VergiTutar) - item.OdenecekTutar;
                    earchive.PayableAmount = item.OdenecekTutar;
                    // The time must be exactly "HH:mm:ss"; anything else makes ParseExact throw,
                    // which the outer catch turns into an error result.
                    DateTime documentHour = DateTime.ParseExact(item.FaturaSaati, "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    // The parsed time of day is added to the invoice date: date 2 at midnight plus
                    // "14:30:05" gives 14:30:05 on that day.
                    earchive.DocumentDatetime = earchive.DocumentDate.Add(documentHour.TimeOfDay);
                    earchive.Currency = item.ParaBirimi;

                    incomingEarchives.Add(earchive);
                }

                // Wraps the existence checks and inserts in one ambient transaction; leaving the
                // block without Complete rolls it back on dispose.
                using (TransactionScope scope = new System.Transactions.TransactionScope())
                {
                    // Entities from this path get Id 0, CreatedBy 1, InvoiceStatu 0, InvoiceType
                    // 2, ProfileID 4 and no last status, with amounts copied from the DTO.
                    List<IncomingInvoice> incomingInvoices = incomingEarchives.Select(x => new IncomingInvoice
                    { Id = 0, CreatedBy = 1, Currency = x.Currency, DocumentDate = x.DocumentDate, DocumentDatetime = x.DocumentDatetime, DocumentNo = x.DocumentNo, InvoiceStatu = 0, InvoiceType = 2, ProfileID = 4, LastIncomingInvoiceStatuId = null, PayableAmount = x.PayableAmount, TaxNumber = x.TaxNumber, Title = x.Title, TotalAmount = x.TotalAmount, TotalChargeAmount = x.TotalChargeAmount, TotalDiscountAmount = x.TotalDiscountAmount, TotalVatAmount = x.TotalVatAmount, TotalWithholdingAmount = x.TotalWithholdingAmount }).ToList();
                    foreach (IncomingInvoice item in incomingInvoices)
                    {
                        InvoiceExistParameterDto invoiceExistParameterDto = new InvoiceExistParameterDto();
                        invoiceExistParameterDto.DocumentDate = item.DocumentDate;
                        invoiceExistParameterDto.DocumentNo = item.DocumentNo;
                        invoiceExistParameterDto.TaxNumber = item.TaxNumber;
                        // A null result counts as "not stored yet"; anything else means an invoice
                        // with the same date, number and tax number exists and this one is
                        // skipped.
                        var isExist = _incomingInvoiceDal.IsExistInvoice(invoiceExistParameterDto);
                        if (isExist == null)
                        {
                            _incomingInvoiceDal.Add(item);
                        }
                    }
                    // Must be the last step in the scope: an exception during any insert skips it,
                    // so none of the batch's inserts are committed.
                    scope.Complete();
                }


                // The returned list holds every fetched invoice, not just the ones inserted.
                return new SuccessDataResult<List<AddEarchiveInvoiceListDto>>(incomingEarchives);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<AddEarchiveInvoiceListDto>>(e.ToString());
            }

        }
        public IDataResult<List<GetIncomingMikroInvoiceListDto>> AddIncomingMikroInvoiceFromDate(GetIncomingMikroInvoiceParameterDto parameter)
        {
            try
            {

                // The parameter is passed on unchanged; a failed result ends the call with that
                // result's message and nothing written.
                var incomingMikroInvoiceResult = _mikroInvoiceService.GetIncomingInvoiceFromDate(parameter);
                
                if (!incomingMikroInvoiceResult.Success)
                {
                    return new ErrorDataResult<List<GetIncomingMikroInvoiceListDto>>(incomingMikroInvoiceResult.Message);
                }
                List<GetIncomingMikroInvoiceListDto> incomingMikroInvoice = incomingMikroInvoiceResult.Data;

                using (TransactionScope scope = new System.Transactions.TransactionScope())
                {
                    // Unlike the e-archive path, this mapping sets InvoiceType 1 and takes ETTN,
                    // sender alias, profile id and invoice type code from the source, casting the
                    // last two to byte.
                    List<IncomingInvoice> incomingInvoices = incomingMikroInvoice.Select(x => new IncomingInvoice
                    { Id = 0, CreatedBy = 1, Currency = x.Currency, DocumentDate = x.DocumentDate, DocumentDatetime = x.DocumentDatetime, DocumentNo = x.DocumentNo, InvoiceStatu = 0, InvoiceType = 1, LastIncomingInvoiceStatuId = null, PayableAmount = x.PayableAmount, TaxNumber = x.TaxNumber, Title = x.Title, TotalAmount = x.TotalAmount, TotalChargeAmount = x.TotalChargeAmount, TotalDiscountAmount = x.TotalDiscountAmount, TotalVatAmount = x.TotalVatAmount, TotalWithholdingAmount = x.TotalWithholdingAmount, ETTN = x.ETTN,ProfileID = (byte)x.ProfileId, InvoiceTypeCode = (byte)x.InvoiceTypeCode, SenderAlias = x.SenderAlias }).ToList();

                    foreach (IncomingInvoice item in incomingInvoices)
                    {
                        InvoiceExistParameterDto invoiceExistParameterDto = new InvoiceExistParameterDto();
                        invoiceExistParameterDto.DocumentDate = item.DocumentDate;
                        invoiceExistParameterDto.DocumentNo = item.DocumentNo;
                        invoiceExistParameterDto.TaxNumber = item.TaxNumber;
                        // Same duplicate rule as the e-archive import: existing date, number and
                        // tax number means the row is skipped.
                        var isExist = _incomingInvoiceDal.IsExistInvoice(invoiceExistParameterDto);
                        if (isExist == null)
                        {
                            _incomingInvoiceDal.Add(item);
                        }
                    }
                    // Commits the inserts; if an exception is thrown before this, the scope rolls
                    // them back.
                    scope.Complete();
                }
                // Returns the source list as fetched, including invoices that were skipped as
                // already stored.
                return new SuccessDataResult<List<GetIncomingMikroInvoiceListDto>>(incomingMikroInvoice);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<GetIncomingMikroInvoiceListDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Returns the service's result as it is, so its own failures pass through; only thrown
        /// exceptions are turned into an error result here.
        /// </summary>
        public IDataResult<List<EarchiveInvoiceListDto>> GetAllInvoicesFromGIB(EarchiveInvoiceListParameterDto parameter)
        {
            try
            {
                var allIncomingEarchives = _earchiveService.GetAllInvoicesFromGIB(parameter);
                return allIncomingEarchives;
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<EarchiveInvoiceListDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Login wrapper with the same rule: the service's result passes through, and an exception
        /// becomes an error result with its full text.
        /// </summary>
        public IDataResult<EarchiveLoginResponseDto> GIBEarchiveLogin(EarchiveLoginUserDto user)
        {
            try
            {
                var result = _earchiveService.GIBLogin(user);
                return result;
            }
            catch (Exception e)
            {
                return new ErrorDataResult<EarchiveLoginResponseDto>(e.ToString());
            }
        }
    }
}
