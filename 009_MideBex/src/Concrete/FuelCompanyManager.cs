/*
 * Manages fuel company records through the data access layer and looks up tax payer details
 * through an injected tax payer service. Most methods forward a single call and wrap its outcome
 * in a success or error result, turning any exception into an error result with its ToString text.
 * GetFuelcompanyId builds on GetByName to reduce a name lookup to a nullable id. GetByIdentityNo
 * chains two tax payer lookups when the given number is exactly 11 characters long.
 */
using Autofac;
using AutoMapper.Configuration;
using FluentValidation;
using FluentValidation.Results;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;

using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.FuelCompanyViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Application.Interfaces;

namespace MideBex.Concrete
{
    public class FuelCompanyManager : IFuelCompanyService
    {
        IFuelCompanyDal _fuelCompanyDal;
        /// <summary>
        /// Used only by GetByIdentityNo, which hands it the caller's token unchanged.
        /// </summary>
        ITaxPayerService _taxPayerService;
        public FuelCompanyManager(IFuelCompanyDal fuelCompanyDal, ITaxPayerService taxPayerService)
        {
            _fuelCompanyDal = fuelCompanyDal;
            _taxPayerService = taxPayerService;
        }

        public IDataResult<FuelCompany> Add(FuelCompany fuelCompany)
        {
            try
            {
                return new SuccessDataResult<FuelCompany>(_fuelCompanyDal.Add(fuelCompany));
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FuelCompany>(exceptionError.ToString());
			}
        }

        public IResult Delete(int fuelCompanyId)
        {
            try
            {
                // The data access result is passed through as is; only exceptions are converted.
                return _fuelCompanyDal.Delete(fuelCompanyId);
			}
            catch (Exception exceptionError)
            {
                return new ErrorResult(exceptionError.ToString());
            }
        }

        public IDataResult<FuelCompany> Edit(FuelCompany fuelCompany)
        {
            try
            {
                return new SuccessDataResult<FuelCompany>(_fuelCompanyDal.Update(fuelCompany));
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FuelCompany>(exceptionError.ToString());
			}
        }

        public IDataResult<FuelCompany> GetById(int fuelCompanyId)
        {
            try
            {
                // If GetById returns null, the result is still a success with null Data.
                return new SuccessDataResult<FuelCompany>(_fuelCompanyDal.GetById(fuelCompanyId));
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FuelCompany>(exceptionError.ToString());
            }
        }

        public IDataResult<List<FuelCompanyViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<FuelCompanyViewModel>>(_fuelCompanyDal.GetAll().ToList());
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<List<FuelCompanyViewModel>>(exceptionError.ToString());
            }
        }

        public IDataResult<List<FuelCompanyGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Returns the grid lookup projection, which has a different shape from the view
                // models returned by GetAll.
                return new SuccessDataResult<List<FuelCompanyGridLookupViewModel>>(_fuelCompanyDal.GetGridLookup().ToList());
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<List<FuelCompanyGridLookupViewModel>>(exceptionError.ToString());
            }
        }
        public IDataResult<FuelCompany> GetByName(string fuelcompanyName)
        {
            try
            {
                return new SuccessDataResult<FuelCompany>(_fuelCompanyDal.GetByName(fuelcompanyName));
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FuelCompany>(exceptionError.ToString());
            }
        }
        
        public int? GetFuelcompanyId(string fuelcompanyName)
        {
            // Needs no try of its own, because GetByName already turns exceptions into an
            // unsuccessful result.
            var fuelCompanies = GetByName(fuelcompanyName);
            // Null is returned both when the lookup failed with an exception and when no company
            // matched, so callers cannot tell the two apart; otherwise the found company's Id is
            // returned.
            if(!fuelCompanies.Success)
                return null;
            else if(fuelCompanies.Data == null)
                return null;
            return fuelCompanies.Data.Id;
        }

        public IDataResult<GetTaxPayerDto> GetByIdentityNo(string token, string identityNo)
        {
            try
            {
                // An identity number of exactly 11 characters is resolved in two steps, while any
                // other length, including an empty string, goes straight to a single lookup. A
                // null identityNo throws on Length, and the catch turns that into an error result.
                if (identityNo.Length == 11)
                {
                    var result = _taxPayerService.GetByIdentityNo(token, identityNo);
                    if (!result.Success)
                    {
                        // A failed first lookup returns only its message, so the caller sees the
                        // tax payer service's error text.
                        return new ErrorDataResult<GetTaxPayerDto>(result.Message);
                    }
                    var taxNumber = result.Data.TaxIdentificationNumber;
                    // The first lookup's TaxIdentificationNumber becomes the key of the second
                    // lookup. For example, an 11-character number X yields tax number T, and the
                    // record found for T is returned with its IdentityNumber set back to X.
                    var secondResult = _taxPayerService.GetByIdentityNo(token, taxNumber);
                    var dto = secondResult.Data;
                    dto.IdentityNumber = identityNo;
                    return new SuccessDataResult<GetTaxPayerDto>(dto);
                }
                // For any length other than 11, the tax payer service's result is returned
                // unchanged, whether success or error.
                return _taxPayerService.GetByIdentityNo(token, identityNo);
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<GetTaxPayerDto>(exceptionError.ToString());
            }
        }

        public IDataResult<FuelCompanyAddViewModel> GetFuelCompanyByTaxNumber(string taxNumber)
        {
            try
            {
                // The success result holds whatever the data access layer returns for the tax
                // number, including null.
                return new SuccessDataResult<FuelCompanyAddViewModel>(_fuelCompanyDal.GetFuelCompanyTaxNumber(taxNumber));
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FuelCompanyAddViewModel>(exceptionError.ToString());
            }
        }
    }
}
