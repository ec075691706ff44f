/*
 * Gives callers access to fuel company sale template records through result objects. Every method
 * forwards to the injected IFuelCompanySaleTemplateDal inside a try block. The DAL's return value
 * is wrapped in a success result, with sequences copied into a List. Any exception is reported as
 * an error result holding its full ToString text. Delete passes on the DAL's IResult unchanged.
 */
using Autofac;
using Autofac.Core;
using MideBex.Abstract;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.FuelCompanySaleTemplateViewModels;
using System;
using System.Collections.Generic;
using System.Configuration.Assemblies;
using System.Linq;
using Reel.Core.Utilities.Results;

namespace MideBex.Concrete
{
    public class FuelCompanySaleTemplateManager : IFuelCompanySaleTemplateService
    {
        /// <summary>
        /// Assigned only in the constructor and shared by all calls. A null value here makes each
        /// method return an error result instead of throwing.
        /// </summary>
        private IFuelCompanySaleTemplateDal _fuelCompanySaleTemplateDal;

        public FuelCompanySaleTemplateManager(IFuelCompanySaleTemplateDal fuelCompanySaleTemplateDal)
        {
            _fuelCompanySaleTemplateDal = fuelCompanySaleTemplateDal;
        }

        public IDataResult<FuelCompanySaleTemplate> Add(FuelCompanySaleTemplate fuelCompanySaleTemplate)
        {
            try
            {
                // The saved entity reported back to the caller is the DAL's return value, not the
                // argument.
                var result = _fuelCompanySaleTemplateDal.Add(fuelCompanySaleTemplate);
                return new SuccessDataResult<FuelCompanySaleTemplate>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelCompanySaleTemplate>(e.ToString());
            }
        }

        public IResult Delete(int fuelCompanySaleTemplateId)
        {
            try
            {
                // Whether a missing id is a failure is left to the DAL's IResult. Only exceptions
                // are converted here.
                return _fuelCompanySaleTemplateDal.Delete(fuelCompanySaleTemplateId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<FuelCompanySaleTemplate> Edit(FuelCompanySaleTemplate fuelCompanySaleTemplate)
        {
            try
            {
                var result = _fuelCompanySaleTemplateDal.Update(fuelCompanySaleTemplate);
                return new SuccessDataResult<FuelCompanySaleTemplate>(result);
            }
            catch (Exception e)
            {
                // The message is e.ToString(), so it includes the stack trace and any inner
                // exceptions.
                return new ErrorDataResult<FuelCompanySaleTemplate>(e.ToString());
            }
        }

        public IDataResult<FuelCompanySaleTemplate> GetById(int fuelCompanySaleTemplateId)
        {
            try
            {
                var result = _fuelCompanySaleTemplateDal.GetById(fuelCompanySaleTemplateId);
                // A null from the DAL is wrapped as success, so callers must check Data as well as
                // Success.
                return new SuccessDataResult<FuelCompanySaleTemplate>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<FuelCompanySaleTemplate>(e.ToString());
            }
        }

        public IDataResult<List<FuelCompanySaleTemplateViewModel>> GetAll()
        {
            try
            {
                var result = _fuelCompanySaleTemplateDal.GetAll();
                // Copying to a List inside the try catches failures raised while the DAL sequence
                // is enumerated. A null sequence makes ToList throw, which also ends as an error
                // result.
                return new SuccessDataResult<List<FuelCompanySaleTemplateViewModel>>(result.ToList());

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelCompanySaleTemplateViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<FuelCompanySaleTemplateGridLookupViewModels>> GetGridLookup()
        {
            try
            {
                // Takes no filter, so the whole lookup set the DAL returns is copied into the
                // list.
                var result = _fuelCompanySaleTemplateDal.GetGridLookup();
                return new SuccessDataResult<List<FuelCompanySaleTemplateGridLookupViewModels>>(result.ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<FuelCompanySaleTemplateGridLookupViewModels>>(e.ToString());
            }
        }

        public IDataResult<List<Reel.Entities.Dtos.FuelCompanySaleTemplate.FuelCompanySaleTemplateDto>> GetAllDto()
        {
            try
            {
                var result = _fuelCompanySaleTemplateDal.GetAllDto();
                // Same pattern as GetAll: materialise inside the try, and report any failure as an
                // error result.
                return new SuccessDataResult<List<Reel.Entities.Dtos.FuelCompanySaleTemplate.FuelCompanySaleTemplateDto>>(result.ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<Reel.Entities.Dtos.FuelCompanySaleTemplate.FuelCompanySaleTemplateDto>>(e.ToString());
            }
        }
    }
}
