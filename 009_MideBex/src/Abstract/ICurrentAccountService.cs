/*
 * Declares the current account operations. It covers lookup by id, tax or citizen number and
 * account type, saving through view models, filtered table queries, number corrections and invoice
 * address retrieval. Writes take CurrentAccountAddViewModel, while reads return view models, DTOs
 * or the raw entity depending on the call.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.AddressViewModels;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using System.Collections.Generic;
using System.Data;

namespace MideBex.Abstract
{
    public interface ICurrentAccountService
    {
        /// <summary>
        /// The only member here that takes a token alongside the identity number; it returns a
        /// taxpayer DTO.
        /// </summary>
        IDataResult<GetTaxPayerDto> GetByIdentityNo(string token, string identityNo);
        IDataResult<CurrentAccountSelectViewModel> GetById(int currentAccountId);
        /// <summary>
        /// Upsert and Edit take the same add view model, and both return the stored entity.
        /// </summary>
        IDataResult<CurrentAccount> Upsert(CurrentAccountAddViewModel currentAccountAddViewModel);
        IDataResult<CurrentAccount> Edit(CurrentAccountAddViewModel currentAccountAddViewModel);
        IResult Delete(int currentAccountId);
        IDataResult<List<CurrentAccountViewModel>> GetAll();
        IDataResult<List<CurrentAccountViewModel>> GetByCurrentAccountType(CurrentAccountTypes currentAccountType);
        IDataResult<CurrentAccountAddViewModel> GetCurrentAccountByTaxNumber(string taxNumber);
        IDataResult<List<CurrentAccountGridLookupViewModel>> GetByCurrentAccountTypeGridLookup(CurrentAccountTypes currentAccountType);
        /// <summary>
        /// Returns an untyped System.Data.DataTable shaped by a search filter, so callers read
        /// columns by name.
        /// </summary>
        IDataResult<DataTable> GetCurrentAccountsByType(DataTableSearchFilter filter);
        IDataResult<CurrentAccount> GetByTaxCitizenNumber(string taxNumber);
        IResult UpdateCitizenNumber(UpdateCitizenNumberParameterDto parameter);
        IResult UpdateTaxNumber(UpdateTaxNumberParameterDto parameter);

        IDataResult<InvoiceAddressSelectViewModel> GetInvoiceAddressByCurrentAccountId(int currentAccountId);
        /// <summary>
        /// Returns a plain result with no data payload, so the lock answer has to be carried by the
        /// result itself.
        /// </summary>
        IResult IsLockedByCurrentAccountId(int currentAccountId);
    }
}
