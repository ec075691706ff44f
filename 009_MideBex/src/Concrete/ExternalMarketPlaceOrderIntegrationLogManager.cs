/*
 * Wraps the data access layer for external marketplace order integration log records, offering
 * add, edit, delete, lookup by id and a full list. Each method makes one data access call and
 * returns its outcome. Add, Edit, GetById and GetAll wrap that outcome in a success result, while
 * Delete returns the call's own result. Any exception is caught and becomes an error result
 * carrying the exception's ToString text. The class keeps no state beyond the injected data access
 * object, and its methods need no particular call order.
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
using Reel.Entities.ViewModels.ExternalMarketPlaceOrderIntegrationLogViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class ExternalMarketPlaceOrderIntegrationLogManager : IExternalMarketPlaceOrderIntegrationLogService
    {
        /// <summary>
        /// Injected data access object that every method forwards to.
        /// </summary>
        IExternalMarketPlaceOrderIntegrationLogDal _externalMarketPlaceOrderIntegrationLogDal;
        public ExternalMarketPlaceOrderIntegrationLogManager(IExternalMarketPlaceOrderIntegrationLogDal externalMarketPlaceOrderIntegrationLogDal)
        {
            _externalMarketPlaceOrderIntegrationLogDal = externalMarketPlaceOrderIntegrationLogDal;
        }

        public IDataResult<ExternalMarketPlaceOrderIntegrationLog> Add(ExternalMarketPlaceOrderIntegrationLog externalMarketPlaceOrderIntegrationLog) 
        {
            try
            {
                // The success result wraps whatever Add returns, so the caller sees the data
                // access layer's version of the record rather than the argument passed in.
                return new SuccessDataResult<ExternalMarketPlaceOrderIntegrationLog>(_externalMarketPlaceOrderIntegrationLogDal.Add(externalMarketPlaceOrderIntegrationLog));
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<ExternalMarketPlaceOrderIntegrationLog>(exceptionError.ToString());
			}
        }

        public IResult Delete(int externalMarketPlaceOrderIntegrationLogId)
        {
            try
            {
                // A failure that Delete reports without throwing is passed back as is; only thrown
                // exceptions are turned into an ErrorResult here.
                return _externalMarketPlaceOrderIntegrationLogDal.Delete(externalMarketPlaceOrderIntegrationLogId);
			}
            catch (Exception exceptionError)
            {
                return new ErrorResult(exceptionError.ToString());
            }
        }

        public IDataResult<ExternalMarketPlaceOrderIntegrationLog> Edit(ExternalMarketPlaceOrderIntegrationLog externalMarketPlaceOrderIntegrationLog)
        {
            try
            {
                // The success result holds the record returned by Update, not the argument.
                return new SuccessDataResult<ExternalMarketPlaceOrderIntegrationLog>(_externalMarketPlaceOrderIntegrationLogDal.Update(externalMarketPlaceOrderIntegrationLog));
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<ExternalMarketPlaceOrderIntegrationLog>(exceptionError.ToString());
			}
        }

        public IDataResult<ExternalMarketPlaceOrderIntegrationLog> GetById(int externalMarketPlaceOrderIntegrationLogId)
        {
            try
            {
                // A lookup that finds nothing is not turned into an error here: if GetById returns
                // null, the result is still a success with null Data.
                return new SuccessDataResult<ExternalMarketPlaceOrderIntegrationLog>(_externalMarketPlaceOrderIntegrationLogDal.GetById(externalMarketPlaceOrderIntegrationLogId));
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<ExternalMarketPlaceOrderIntegrationLog>(exceptionError.ToString());
            }
        }

        public IDataResult<List<ExternalMarketPlaceOrderIntegrationLogViewModel>> GetAll()
        {
            try
            {
                // ToList forces any deferred query to run inside the try, so query errors are
                // caught here.
                return new SuccessDataResult<List<ExternalMarketPlaceOrderIntegrationLogViewModel>>(_externalMarketPlaceOrderIntegrationLogDal.GetAll().ToList());
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<List<ExternalMarketPlaceOrderIntegrationLogViewModel>>(exceptionError.ToString());
            }
        }
    }
}
