/*
 * Incoming-cargo service that wraps IIncomingCargoDal in result objects. It blocks a second insert
 * of a barcode already recorded for the same cargo company type. Add calls IsExistsBarcodeNumber
 * first and writes only when that check succeeds. Edit, Delete and the reads go straight to the
 * DAL. Each method turns any exception into an error result carrying ex.ToString().
 */
using FluentValidation;
using MideBex.Abstract;
using MideBex.ValidationRules.FluentValidation;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.IncomingCargoViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class IncomingCargoManager : IIncomingCargoService
    {
        IIncomingCargoDal _incomingCargoDal;

        public IncomingCargoManager(IIncomingCargoDal incomingCargoDal)
        {
            _incomingCargoDal = incomingCargoDal;
        }

        public IDataResult<IncomingCargo> Add(IncomingCargo incomingCargo)
        {

            try
            {
                // Uniqueness is keyed on company type plus barcode, so the same barcode under a
                // different CargoCompanyType is accepted. Any failed check, including one caused
                // by a lookup exception, stops the insert.
                var result = IsExistsBarcodeNumber(incomingCargo.CargoCompanyType,incomingCargo.BarcodeNumber);
                if (!result.Success)
                {
                    return new ErrorDataResult<IncomingCargo>(result.Message);
                }
                return new SuccessDataResult<IncomingCargo>( _incomingCargoDal.Add(incomingCargo));
            }
            catch (Exception ex)
            {

                
                return new ErrorDataResult<IncomingCargo>(ex.ToString());
            }
        }

        public IResult Delete(int incomingCargoId)
        {
            try
            {
                var result =  _incomingCargoDal.Delete(incomingCargoId);

                return result;
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<IncomingCargo> Edit(IncomingCargo incomingCargo)
        {
            try
            {
                // Edit does not repeat the barcode check, so an update can set a barcode that
                // another record already uses.
                return new SuccessDataResult<IncomingCargo>(_incomingCargoDal.Update(incomingCargo));
            }
            catch (Exception ex)
            {
                
                
                return new ErrorDataResult<IncomingCargo>(ex.ToString());
            }
        }

        public IDataResult<IncomingCargo> GetById(int incomingCargoId)
        {
            try
            {
                return new SuccessDataResult<IncomingCargo>(_incomingCargoDal.GetById(incomingCargoId));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<IncomingCargo>(ex.ToString());
            }
        }

        public IDataResult<List<IncomingCargoViewModel>> GetAll()
        {
            try
            {
                // ToList runs the query inside the try so enumeration errors are caught here.
                return new SuccessDataResult<List<IncomingCargoViewModel>>(_incomingCargoDal.GetAll().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<IncomingCargoViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Success means no cargo with this company type and barcode was found. A found record
        /// gives an ErrorResult whose message contains the barcode. A lookup exception also gives
        /// an ErrorResult, so callers cannot tell "duplicate" from "query failed" by Success alone.
        /// </summary>
        public IResult IsExistsBarcodeNumber(int cargoCompanyType, string barcodeNumber)
        {
            try
            {
                var result = _incomingCargoDal.GetByBarcodeNumber(cargoCompanyType,barcodeNumber);

                if (result== null)
                {
                    return new SuccessResult();
                }
                else
                {
                    
                    return new ErrorResult(barcodeNumber + "  Nolu Barkod Numarasının Kabulu Yapılmıştır!");
                }
            }
            catch (Exception ex)
            {


                return new ErrorResult(ex.ToString());
            }
        }
    }
}
