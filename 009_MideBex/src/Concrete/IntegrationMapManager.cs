/*
 * Gives callers access to integration map records through result objects. Each method calls the
 * injected IIntegrationMapDal inside a try block and wraps its return value in a success result,
 * copying sequences into a List. Any exception becomes an error result carrying the exception's
 * full text. Delete returns the DAL's IResult as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Autofac.Core;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Autofac;

using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.IntegrationMapViewModels;

namespace MideBex.Concrete
{
    public class IntegrationMapManager : IIntegrationMapService
    {
        /// <summary>
        /// Set once by the constructor and read by every method. A null value causes error results,
        /// not exceptions, because each use sits inside a try.
        /// </summary>
        private IIntegrationMapDal _integrationMapDal;

        public IntegrationMapManager(IIntegrationMapDal integrationMapDal)
        {
            _integrationMapDal = integrationMapDal;
        }

        public IDataResult<IntegrationMap> Add(IntegrationMap integrationMap)
        {
            try
            {
                // Callers get whatever entity the DAL returns, not the argument they passed in.
                var result = _integrationMapDal.Add(integrationMap);
                return new SuccessDataResult<IntegrationMap>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<IntegrationMap>(e.ToString());
            }
        }

        public IResult Delete(int integrationMapId)
        {
            try
            {
                // Whether removing an unknown id fails is decided by the DAL's IResult; only
                // thrown exceptions are converted here.
                return _integrationMapDal.Delete(integrationMapId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<IntegrationMap> Edit(IntegrationMap integrationMap)
        {
            try
            {
                var result = _integrationMapDal.Update(integrationMap);
                return new SuccessDataResult<IntegrationMap>(result);
            }
            catch (Exception e)
            {
                // e.ToString() gives the full exception text, including the stack trace.
                return new ErrorDataResult<IntegrationMap>(e.ToString());
            }
        }

        public IDataResult<IntegrationMap> GetById(int integrationMapId)
        {
            try
            {
                // An unknown id that the DAL answers with null still produces a successful result
                // with null Data.
                var result = _integrationMapDal.GetById(integrationMapId);
                return new SuccessDataResult<IntegrationMap>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<IntegrationMap>(e.ToString());
            }
        }

        public IDataResult<List<IntegrationMapViewModel>> GetAll()
        {
            try
            {
                var result = _integrationMapDal.GetAll();
                // Materialising inside the try catches errors raised while a deferred query runs.
                // A null sequence makes ToList throw, which also ends as an error result.
                return new SuccessDataResult<List<IntegrationMapViewModel>>(result.ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<IntegrationMapViewModel>>(e.ToString());
            }
        }
    }
}
