/*
 * Exposes current-account operations as result objects. Each public method runs inside a try block
 * and turns any exception into an error result carrying the exception text, so callers check
 * Success rather than catch. Add and Upsert write the account, its type row, its address and the
 * invoice-address link inside one TransactionScope. Upsert also rejects duplicate numbers on
 * insert, blanks out null text fields and replaces e-invoice aliases. UpdateCitizenNumber checks
 * the number with the private checksum TCDogrulama before writing. GetByIdentityNo chains two
 * tax-payer lookups for 11-character numbers, and most other methods wrap a single data-access
 * call.
 */
using System.Transactions;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.AddressViewModels;
using Reel.Entities.ViewModels.CurrentAccountTypeViewModels;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.InvoiceAddressViewModels;
using Reel.Application.Interfaces;

namespace MideBex.Concrete
{
    /// <summary>
    /// Holds only injected dependencies and stores nothing between calls, so its methods can be
    /// called in any order.
    /// </summary>
    public class CurrentAccountManager : ICurrentAccountService
    {
        private readonly ICurrentAccountDal _currentAccountDal;
        private readonly ICurrentAccountTypeDal _currentAccountTypeDal;
        private readonly IAddressDal _addressDal;
        private readonly IInvoiceAddressDal _invoiceAddressDal;
        /// <summary>
        /// Used only by GetByIdentityNo, which forwards the caller's token to it unchanged.
        /// </summary>
        private readonly ITaxPayerService _taxPayerService;
        /// <summary>
        /// Used only by Upsert to clear and re-insert the aliases of an account.
        /// </summary>
        private readonly IEInvoiceAliasDal _eInvoiceAliasDal;

        public CurrentAccountManager(ICurrentAccountDal currentAccountDal, ICurrentAccountTypeDal currentAccountTypeDal,
            IAddressDal addressDal, IInvoiceAddressDal invoiceAddressDal, ITaxPayerService taxPayerService, IEInvoiceAliasDal eInvoiceAliasDal)
        {
            _currentAccountDal = currentAccountDal;
            _currentAccountTypeDal = currentAccountTypeDal;
            _addressDal = addressDal;
            _invoiceAddressDal = invoiceAddressDal;
            _taxPayerService = taxPayerService;
            _taxPayerService = taxPayerService;
            _eInvoiceAliasDal = eInvoiceAliasDal;
        }

        /// <summary>
        /// Inserts a new account with its type row and address in one transaction. The view model's
        /// CurrentAccountType must be non-null, because its fields are set without a check; a null
        /// there ends in the error result.
        /// </summary>
        public IDataResult<CurrentAccount> Add(CurrentAccountAddViewModel currentAccountAddViewModel)
        {
            try
            {
                // Replaced by the inserted entity; the success result carries whatever the
                // data-access Add returned.
                CurrentAccount currentAccount = new CurrentAccount();

                // Writes commit only if Complete is reached. An exception skips it, so disposing
                // the scope rolls the transaction back and the catch returns an error.
                using (TransactionScope ts = new TransactionScope())
                {
                    CurrentAccountType currentAccountType = currentAccountAddViewModel.CurrentAccountType;

                    // The account is inserted first because its generated Id links the type and
                    // invoice-address rows added after it.
                    currentAccount = _currentAccountDal.Add(currentAccountAddViewModel.CurrentAccount);

                    // The type row copies the account's Id and audit users, so it is owned by and
                    // attributed like the account.
                    currentAccountType.CurrentAccountId = currentAccount.Id;
                    currentAccountType.CreatedBy = currentAccount.CreatedBy;
                    currentAccountType.LastModifiedBy = currentAccount.LastModifiedBy;
                    _currentAccountTypeDal.Add(currentAccountType);


                    // An address Id of 0 means a new address: it is inserted and then linked
                    // through a new invoice-address row. Any other Id updates the existing address
                    // and adds no link row.
                    if (currentAccountAddViewModel.Address.Id == 0)
                    {
                        var address = _addressDal.Add(currentAccountAddViewModel.Address);

                        InvoiceAddress invoiceAddress = new InvoiceAddress();
                        invoiceAddress.AddressId = address.Id;
                        invoiceAddress.CreatedBy = currentAccount.CreatedBy;
                        invoiceAddress.LastModifiedBy = currentAccount.LastModifiedBy;
                        invoiceAddress.CurrentAccountId = currentAccount.Id;
                        _invoiceAddressDal.Add(invoiceAddress);
                    }
                    else
                    {
                        _addressDal.Update(currentAccountAddViewModel.Address);
                    }
                    ts.Complete();
                }


                return new SuccessDataResult<CurrentAccount>(currentAccount);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccount>(e.ToString());
            }
        }

        /// <summary>
        /// Inserts when CurrentAccount.Id is 0 and updates otherwise, validating and normalizing
        /// the view model in place before the transaction. A duplicate tax or citizen number on
        /// insert returns an error before anything is written.
        /// </summary>
        public IDataResult<CurrentAccount> Upsert(CurrentAccountAddViewModel currentAccountAddViewModel)
        {
            try
            {
                // A tax number of exactly 11 characters also serves as the citizen number when
                // none was given. A 10-character tax number leaves CitizenNumber as it is.
                if (currentAccountAddViewModel.CurrentAccount.TaxNumber.Length == 11 && string.IsNullOrEmpty(currentAccountAddViewModel.CurrentAccount.CitizenNumber))
                {
                    currentAccountAddViewModel.CurrentAccount.CitizenNumber = currentAccountAddViewModel.CurrentAccount.TaxNumber;
                }

                // Duplicate checks run only for new accounts, so an update may keep its own
                // numbers without matching itself.
                if (currentAccountAddViewModel.CurrentAccount.Id == 0)
                {
                    var result = _currentAccountDal.IsExistByTaxNumber(currentAccountAddViewModel.CurrentAccount.TaxNumber);
                    if (result)
                    {
                        return new ErrorDataResult<CurrentAccount>(currentAccountAddViewModel.CurrentAccount.TaxNumber +
                                                                  " Vergi Numaralı Kayıt Bulunmaktadır!");
                    }

                    // Citizen numbers are checked only when present, including one copied from the
                    // tax number above.
                    if (!string.IsNullOrEmpty(currentAccountAddViewModel.CurrentAccount.CitizenNumber))
                    {
                        var resultCitizenNo = _currentAccountDal.IsExistByCitizenNumber(currentAccountAddViewModel.CurrentAccount.CitizenNumber);

                        if (resultCitizenNo)
                        {
                            return new ErrorDataResult<CurrentAccount>(currentAccountAddViewModel.CurrentAccount.CitizenNumber +
                                                                  " T.C. Numaralı Kayıt Bulunmaktadır!");
                        }
                    }
                }

                CurrentAccount currentAccount = new CurrentAccount();


                // Optional address and e-mail fields that are null or empty are stored as empty
                // strings, so null never reaches the data-access layer for these fields.
                if (string.IsNullOrEmpty(currentAccountAddViewModel.Address.District))
                {
                    currentAccountAddViewModel.Address.District = string.Empty;
                }

                if (string.IsNullOrEmpty(currentAccountAddViewModel.Address.Neighbourhood))
                {
                    currentAccountAddViewModel.Address.Neighbourhood = string.Empty;
                }
                if (string.IsNullOrEmpty(currentAccountAddViewModel.Address.Street))
                {
                    currentAccountAddViewModel.Address.Street = string.Empty;
                }

                if (string.IsNullOrEmpty(currentAccountAddViewModel.Address.ExteriorDoorNumber))
                {
                    currentAccountAddViewModel.Address.ExteriorDoorNumber = string.Empty;
                }

                if (string.IsNullOrEmpty(currentAccountAddViewModel.Address.InteriorDoorNumber))
                {
                    currentAccountAddViewModel.Address.InteriorDoorNumber = string.Empty;
                }

                if (string.IsNullOrEmpty(currentAccountAddViewModel.CurrentAccount.KepEmail))
                {
                    currentAccountAddViewModel.CurrentAccount.KepEmail = string.Empty;
                }

                if (string.IsNullOrEmpty(currentAccountAddViewModel.CurrentAccount.ConsensusEmail))
                {
                    currentAccountAddViewModel.CurrentAccount.ConsensusEmail = string.Empty;
                }

                if (string.IsNullOrEmpty(currentAccountAddViewModel.Address.PostCode))
                {
                    currentAccountAddViewModel.Address.PostCode = string.Empty;
                }

                // Strips dashes and spaces from the IBAN, e.g. "TR12 3456-78" becomes
                // "TR12345678". A null IBAN throws here and ends in the error result.
                currentAccountAddViewModel.CurrentAccount.Iban = currentAccountAddViewModel.CurrentAccount.Iban.Replace("-", "").Replace(" ", string.Empty).Trim();

                using (TransactionScope ts = new TransactionScope())
                {
                    // Updates take the same address handling as Add but touch no account-type row.
                    if (currentAccountAddViewModel.CurrentAccount.Id != 0)
                    {
                        currentAccount = _currentAccountDal.Update(currentAccountAddViewModel.CurrentAccount);
                        if (currentAccountAddViewModel.Address.Id == 0)
                        {
                            var address = _addressDal.Add(currentAccountAddViewModel.Address);

                            InvoiceAddress invoiceAddress = new InvoiceAddress();
                            invoiceAddress.AddressId = address.Id;
                            invoiceAddress.CreatedBy = currentAccount.CreatedBy;
                            invoiceAddress.LastModifiedBy = currentAccount.LastModifiedBy;
                            invoiceAddress.CurrentAccountId = currentAccount.Id;
                            _invoiceAddressDal.Add(invoiceAddress);
                        }
                        else
                        {
                            _addressDal.Update(currentAccountAddViewModel.Address);
                        }

                    }
                    else
                    {
                        currentAccount = _currentAccountDal.Add(currentAccountAddViewModel.CurrentAccount);

                        var currentAccountType = currentAccountAddViewModel.CurrentAccountType;
                        // Unlike Add, the type row is optional here: a null CurrentAccountType
                        // simply skips it.
                        if (currentAccountType != null)
                        {
                            currentAccountType.CurrentAccountId = currentAccount.Id;
                            currentAccountType.CreatedBy = currentAccount.CreatedBy;
                            currentAccountType.LastModifiedBy = currentAccount.LastModifiedBy;
                            _currentAccountTypeDal.Add(currentAccountType);
                        }


                        if (currentAccountAddViewModel.Address.Id == 0)
                        {
                            var address = _addressDal.Add(currentAccountAddViewModel.Address);
                            InvoiceAddress invoiceAddress = new InvoiceAddress();
                            invoiceAddress.AddressId = address.Id;
                            invoiceAddress.CreatedBy = currentAccount.CreatedBy;
                            invoiceAddress.LastModifiedBy = currentAccount.LastModifiedBy;
                            invoiceAddress.CurrentAccountId = currentAccount.Id;
                            _invoiceAddressDal.Add(invoiceAddress);
                        }
                        else
                        {
                            _addressDal.Update(currentAccountAddViewModel.Address);
                        }

                    }

                    // Aliases are replaced as a whole set: existing ones are deleted only when new
                    // ones arrive. An empty list therefore leaves the stored aliases untouched.
                    if (currentAccountAddViewModel.EInvoiceAliases.Count > 0)
                    {
                        _eInvoiceAliasDal.DeleteAllByCurrentAccountId(currentAccount.Id);
                    }

                    // Each alias is inserted newest StartDate first. Only Alias and StartDate are
                    // copied from the input, with creator and account taken from the saved
                    // account.
                    foreach (var item in currentAccountAddViewModel
                                         .EInvoiceAliases.OrderByDescending(x => x.StartDate))
                    {
                        EInvoiceAlias eInvoiceAlias = new EInvoiceAlias();
                        eInvoiceAlias.CreatedBy = currentAccount.CreatedBy;
                        eInvoiceAlias.CurrentAccountId = currentAccount.Id;
                        eInvoiceAlias.Alias = item.Alias;
                        eInvoiceAlias.StartDate = item.StartDate;
                        _eInvoiceAliasDal.Add(eInvoiceAlias);
                    }

                    // Completing here commits the account, address and alias changes together.
                    ts.Complete();
                }


                return new SuccessDataResult<CurrentAccount>(currentAccount);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccount>(e.ToString());
            }
        }

        /// <summary>
        /// Returns the data-access result directly, so its own success or failure message reaches
        /// the caller.
        /// </summary>
        public IResult Delete(int currentAccountId)
        {
            try
            {
                return _currentAccountDal.Delete(currentAccountId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// Updates only the account row. The address, type and aliases in the view model are
        /// ignored, and none of Upsert's checks or normalizing run.
        /// </summary>
        public IDataResult<CurrentAccount> Edit(CurrentAccountAddViewModel currentAccountAddViewModel)
        {
            try
            {
                return new SuccessDataResult<CurrentAccount>(_currentAccountDal.Update(currentAccountAddViewModel.CurrentAccount));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccount>(e.ToString());
            }
        }

        public IDataResult<List<CurrentAccountViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<CurrentAccountViewModel>>(_currentAccountDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<CurrentAccountViewModel>>(e.ToString());
            }

        }

        public IDataResult<List<CurrentAccountViewModel>> GetByCurrentAccountType(CurrentAccountTypes currentAccountType)
        {
            try
            {
                return new SuccessDataResult<List<CurrentAccountViewModel>>(_currentAccountDal.GetByCurrentAccountType(currentAccountType).ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<CurrentAccountViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<CurrentAccountGridLookupViewModel>> GetByCurrentAccountTypeGridLookup(CurrentAccountTypes currentAccountType)
        {
            try
            {
                return new SuccessDataResult<List<CurrentAccountGridLookupViewModel>>(_currentAccountDal.GetByCurrentAccountTypeGridLookup(currentAccountType).ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<CurrentAccountGridLookupViewModel>>(e.ToString());
            }
        }


        public IDataResult<CurrentAccountSelectViewModel> GetById(int currentAccountId)
        {
            try
            {
                return new SuccessDataResult<CurrentAccountSelectViewModel>(_currentAccountDal.GetById(currentAccountId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccountSelectViewModel>(e.ToString());
            }
        }

        public IDataResult<CurrentAccountAddViewModel> GetCurrentAccountByTaxNumber(string taxNumber)
        {
            try
            {
                return new SuccessDataResult<CurrentAccountAddViewModel>(_currentAccountDal.GetCurrentAccountTaxNumber(taxNumber));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccountAddViewModel>(e.ToString());
            }
        }

        /// <summary>
        /// Returns a DataTable shaped by the data-access query for the given search filter.
        /// </summary>
        public IDataResult<DataTable> GetCurrentAccountsByType(DataTableSearchFilter filter)
        {
            try
            {
                return new SuccessDataResult<DataTable>(_currentAccountDal.GetCurrentAccountsByType(filter));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<DataTable>(e.ToString());
            }
        }

        /// <summary>
        /// Looks up tax-payer data by identity number through the remote service. Non-11-character
        /// numbers are passed straight through.
        /// </summary>
        public IDataResult<GetTaxPayerDto> GetByIdentityNo(string token, string identityNo)
        {
            try
            {
                // An 11-character number is treated as a personal identity number. Its tax-payer
                // record supplies a tax identification number, which is looked up again to get the
                // full record.
                if (identityNo.Length == 11)
                {
                    var getTaxpayerList = _taxPayerService.GetByIdentityNo(token, identityNo);

                    // A failed first lookup returns the service's message as the error.
                    if (!getTaxpayerList.Success)
                    {
                        return new ErrorDataResult<GetTaxPayerDto>(getTaxpayerList.Message);
                    }

                    var taxNumber = getTaxpayerList.Data.TaxIdentificationNumber;

                    var getTaxpayerByTaxIdentityNumber = _taxPayerService.GetByIdentityNo(token, taxNumber);
                    var getTaxpayerTemp = getTaxpayerByTaxIdentityNumber.Data;
                    // The second record is relabelled with the identity number the caller sent,
                    // not the tax number used to fetch it. If its Data is null, this line throws
                    // and ends in the error result.
                    getTaxpayerTemp.IdentityNumber = identityNo;

                    return new SuccessDataResult<GetTaxPayerDto>(getTaxpayerTemp);

                }

                // Other lengths return the service result unchanged, whether success or failure.
                var result = _taxPayerService.GetByIdentityNo(token, identityNo);
                return result;
            }
            catch (Exception e)
            {
                return new ErrorDataResult<GetTaxPayerDto>(e.ToString());
            }
        }


        /// <summary>
        /// Uses the same tax-number lookup that UpdateCitizenNumber uses for its duplicate check.
        /// </summary>
        public IDataResult<CurrentAccount> GetByTaxCitizenNumber(string taxNumber)
        {
            try
            {
                return new SuccessDataResult<CurrentAccount>(_currentAccountDal.GetByTaxNumber(taxNumber));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccount>(e.ToString());
            }
        }

        /// <summary>
        /// Validates the new citizen number by length and checksum, rejects it if a record already
        /// has it as tax number, then writes it. Non-numeric input throws inside the checksum and
        /// ends in the outer error result.
        /// </summary>
        public IResult UpdateCitizenNumber(UpdateCitizenNumberParameterDto parameter)
        {
            try
            {
                if (parameter.CitizenNumber.Length != 11)
                {

                    return new ErrorResult("T.C. Kimlik Numarası 11 Haneli Olmalıdır!");
                }
                var result = TCDogrulama(parameter.CitizenNumber);

                if (!result)
                {

                    return new ErrorResult("T.C. Kimlik Numarası Hatalı!");
                }

                try
                {
                    // A match with an Id above 0 blocks the update. Any exception from this lookup
                    // or the Id read is discarded, so the update still runs.
                    var controlCurrenctAccount = _currentAccountDal.GetByTaxNumber(parameter.CitizenNumber);
                    if (controlCurrenctAccount.Id > 0)
                    {
                        return new ErrorResult(parameter.CitizenNumber + " T.C Kimlik Numarasına Ait Kayıt Bulunmaktadır!");

                    }
                }
                catch (Exception e)
                {

                }


                _currentAccountDal.UpdateCitizenNumber(parameter);

                return new SuccessResult();
            }

            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccount>(e.ToString());
            }
        }
        /// <summary>
        /// Checks only that no record already has the new tax number; no length or checksum check
        /// runs. A discarded lookup exception lets the update run, as in UpdateCitizenNumber.
        /// </summary>
        public IResult UpdateTaxNumber(UpdateTaxNumberParameterDto parameter)
        {
            try
            {
                try
                {
                    var controlCurrenctAccount = _currentAccountDal.GetByTaxNumbers(parameter.TaxNumber);
                    if (controlCurrenctAccount.Id > 0)
                    {
                        return new ErrorResult(parameter.TaxNumber + " VKN Ait Kayıt Bulunmaktadır!");

                    }
                }
                catch (Exception e)
                {

                }

                _currentAccountDal.UpdateTaxNumber(parameter);

                return new SuccessResult();
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccount>(e.ToString());
            }
        }
        /// <summary>
        /// Returns true when the last two digits of an 11-digit number equal the two check digits
        /// computed from its first nine digits.
        /// </summary>
        private bool TCDogrulama(string citizenNumber)
        {
            if (citizenNumber.Length == 11)
            {
                long y, m;
                // Int64.Parse throws on any non-digit character, so callers see an exception
                // rather than false.
                long N = System.Int64.Parse(citizenNumber);
                // Dividing by 100 drops the two check digits. m keeps the first nine digits for
                // rebuilding the number at the end, while y is consumed digit by digit.
                y = N / 100;
                m = N / 100;
                // 10 DAN KÜÇÜK GEÇİCİ SAYILAR.
                long T0 = y % 10;
                // T0 is the ninth digit, and each division by 10 moves one place left, so T8 ends
                // as the first digit.
                y = y / 10;
                long T1 = y % 10;
                y = y / 10;
                long T2 = y % 10;
                y = y / 10;
                long T3 = y % 10;
                y = y / 10;
                long T4 = y % 10;
                y = y / 10;
                long T5 = y % 10;
                y = y / 10;
                long T6 = y % 10;
                y = y / 10;
                long T7 = y % 10;
                y = y / 10;
                long T8 = y % 10;
                y = y / 10;
                long T9 = y % 10;
                y = y / 10;


                // SONUÇ GEÇİCİ 10 DAN KÜÇÜK SAYILAR
                long R1 = (10 - ((T0 + T2 + T4 + T6 + T8) * 3 + (T1 + T3 + T5 + T7)) % 10) % 10;
                // R2 weights odd-indexed digits plus R1 by 3 and even-indexed ones by 1; the outer
                // % 10 turns a result of 10 into 0. For first nine digits 100000000, only T8 is 1,
                // giving R1 = (10 - 3) % 10 = 7 and R2 = (10 - (7*3 + 1) % 10) % 10 = 8.
                long R2 = (10 - ((T1 + T3 + T5 + T7 + R1) * 3 + (T0 + T2 + T4 + T6 + T8)) % 10) % 10;
                // Rebuilds the expected number from the nine digits and both check digits and
                // compares it with the input. In the example above, 10000000078 passes and
                // 10000000079 fails.
                return (m * 100 + R1 * 10 + R2 == N);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the invoice-address view linked to the account, i.e. the link row Add and Upsert
        /// create for new addresses.
        /// </summary>
        public IDataResult<InvoiceAddressSelectViewModel> GetInvoiceAddressByCurrentAccountId(int currentAccountId)
        {
            try
            {
                return new SuccessDataResult<InvoiceAddressSelectViewModel>(_invoiceAddressDal.GetbyCurrentAccountId(currentAccountId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<InvoiceAddressSelectViewModel>(e.ToString());
            }
        }

        /// <summary>
        /// Success means the account is not locked. A locked account yields an error result with a
        /// lock message, so callers can gate edits on Success.
        /// </summary>
        public IResult IsLockedByCurrentAccountId(int currentAccountId)
        {
            try
            {
                var flag = _currentAccountDal.IsLockedByCurrentAccountId(currentAccountId);
                if (flag)
                {
                    return new ErrorResult("Cari Kilitli!");
                }
                return new SuccessResult();
            }
            catch (Exception e)
            {
                return new ErrorDataResult<CurrentAccount>(e.ToString());
            }
        }
    }
}
