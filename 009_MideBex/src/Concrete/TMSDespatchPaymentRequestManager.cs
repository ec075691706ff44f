/*
 * Wraps data-access calls for payment request records so that callers get result objects instead
 * of exceptions. Each method forwards to the injected data-access object inside a try block and
 * turns any exception into an error result holding ex.ToString(). Add, Edit, GetById and GetAll
 * wrap the returned value in a success result, while Delete passes on the data layer's own result.
 * GetAll returns view models rather than entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using FluentValidation.Results;
using AutoMapper;
using System.Transactions;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using Reel.DataAccess.Abstract;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.TMSDespatchPaymentRequestViewModels;

namespace MideBex.Concrete
{
    public class TMSDespatchPaymentRequestManager : ITMSDespatchPaymentRequestService
    {
        /// <summary>
        /// Set once in the constructor, and every method forwards to it.
        /// </summary>
        ITMSDespatchPaymentRequestDal _tMSDespatchPaymentRequestDal;
        public TMSDespatchPaymentRequestManager(ITMSDespatchPaymentRequestDal tMSDespatchPaymentRequestDal)
        {
            _tMSDespatchPaymentRequestDal = tMSDespatchPaymentRequestDal;
        }
        public IDataResult<TMSDespatchPaymentRequest> Add(TMSDespatchPaymentRequest tMSDespatchPaymentRequest)
        {
            try
            {
                // Success here only means that no exception was thrown, because the returned
                // entity is wrapped without any check.
                return new SuccessDataResult<TMSDespatchPaymentRequest>(_tMSDespatchPaymentRequestDal.Add(tMSDespatchPaymentRequest));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchPaymentRequest>(ex.ToString());
            }
        }
        public IResult Delete(int tMSDespatchPaymentRequestId)
        {
            try
            {
                // Unlike the other methods, Delete returns the data layer's IResult unchanged, so
                // that result decides success or failure, and only an exception becomes an
                // ErrorResult.
                return _tMSDespatchPaymentRequestDal.Delete(tMSDespatchPaymentRequestId);
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the error
                // text.
                return new ErrorResult(ex.ToString());
            }
        }
        public IDataResult<TMSDespatchPaymentRequest> Edit(TMSDespatchPaymentRequest tMSDespatchPaymentRequest)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchPaymentRequest>(_tMSDespatchPaymentRequestDal.Update(tMSDespatchPaymentRequest));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchPaymentRequest>(ex.ToString());
            }
        }
        public IDataResult<TMSDespatchPaymentRequest> GetById(int tMSDespatchPaymentRequestId)
        {
            try
            {
                // Whatever GetById returns is wrapped as a success without any further check.
                return new SuccessDataResult<TMSDespatchPaymentRequest>(_tMSDespatchPaymentRequestDal.GetById(tMSDespatchPaymentRequestId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchPaymentRequest>(ex.ToString());
            }
        }
        public IDataResult<List<TMSDespatchPaymentRequestViewModel>> GetAll()
        {
            try
            {
                // ToList enumerates the results inside the try, so a failure during enumeration is
                // also caught and returned as an error.
                return new SuccessDataResult<List<TMSDespatchPaymentRequestViewModel>>(_tMSDespatchPaymentRequestDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchPaymentRequestViewModel>>(ex.ToString());
            }
        }
    }
}
