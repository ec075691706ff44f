/*
 * Invoice-address service that forwards add, edit, delete and read calls to IInvoiceAddressDal. It
 * wraps each DAL return in a success result and catches any exception into an error result holding
 * ex.ToString(). No validation or duplicate checks run at this layer; the entity reaches the DAL
 * exactly as passed in. Callers must inspect Success, since failures never propagate as
 * exceptions.
 */
using FluentValidation;
using MideBex.Abstract;
using MideBex.ValidationRules.FluentValidation;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.InvoiceAddressViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class InvoiceAddressManager : IInvoiceAddressService
    {
        IInvoiceAddressDal _invoiceAddressDal;

        public InvoiceAddressManager(IInvoiceAddressDal invoiceAddressDal)
        {
            _invoiceAddressDal = invoiceAddressDal;
        }

        public IDataResult<InvoiceAddress> Add(InvoiceAddress invoiceAddress)
        {

            try
            {
                // The entity returned by the DAL is the result's data, so any values the DAL sets
                // on insert reach the caller through it.
                return new SuccessDataResult<InvoiceAddress>( _invoiceAddressDal.Add(invoiceAddress));
            }
            catch (Exception ex)
            {

                
                return new ErrorDataResult<InvoiceAddress>(ex.ToString());
            }
        }

        public IResult Delete(int invoiceAddressId)
        {
            try
            {
                // The DAL's own IResult is returned unchanged; only thrown exceptions are
                // converted here.
                var result =  _invoiceAddressDal.Delete(invoiceAddressId);

                return result;
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<InvoiceAddress> Edit(InvoiceAddress invoiceAddress)
        {
            try
            {
                return new SuccessDataResult<InvoiceAddress>(_invoiceAddressDal.Update(invoiceAddress));
            }
            catch (Exception ex)
            {
                
                
                return new ErrorDataResult<InvoiceAddress>(ex.ToString());
            }
        }

        public IDataResult<InvoiceAddress> GetById(int invoiceAddressId)
        {
            try
            {
                return new SuccessDataResult<InvoiceAddress>(_invoiceAddressDal.GetById(invoiceAddressId));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<InvoiceAddress>(ex.ToString());
            }
        }

        public IDataResult<List<InvoiceAddressViewModel>> GetAll()
        {
            try
            {
                // ToList materialises the view-model query inside the try, so errors raised during
                // enumeration are caught and returned as an error result.
                return new SuccessDataResult<List<InvoiceAddressViewModel>>(_invoiceAddressDal.GetAll().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<InvoiceAddressViewModel>>(ex.ToString());
            }
        }
    }
}
