/*
 * Vehicle-model service that forwards CRUD and lookup calls to IModelDal and wraps each outcome in
 * a result object. Any exception becomes an error result containing ex.ToString(), so callers
 * check Success instead of catching. No validation happens here. GetGridLookup is the only query
 * that takes a filter: a brand id passed unchanged to the DAL.
 */
using MideBex.Abstract;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ModelViewModels;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class ModelManager : IModelService
    {
        IModelDal _modelDal;

        public ModelManager(IModelDal modelDal)
        {
            _modelDal = modelDal;
        }

        public IDataResult<Model> Add(Model model)
        {

            try
            {
                return new SuccessDataResult<Model>(_modelDal.Add(model));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<Model>(ex.ToString());
            }
        }

        public IResult Delete(int modelId)
        {
            try
            {
                // Returns the DAL's IResult directly, so its success or failure reaches the caller
                // unchanged.
                return _modelDal.Delete(modelId);
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

      

        public IDataResult<Model> Edit(Model model)
        {
            
            try
            {
                return new SuccessDataResult<Model>(_modelDal.Update(model));
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<Model>(ex.ToString());
            }
        }

        public IDataResult<Model> GetById(int modelId)
        {

            try
            {
                return new SuccessDataResult<Model>(_modelDal.GetById(modelId));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<Model>(ex.ToString());
            }
        }

        public IDataResult<List<ModelViewModel>> GetAll()
        {
            try
            {
                // ToList executes the query within the try so database errors are wrapped rather
                // than thrown later on enumeration.
                return new SuccessDataResult<List<ModelViewModel>>(_modelDal.GetAll().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<ModelViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns only models the DAL associates with brandId. The id is not checked here, so zero
        /// or an unknown brand goes to the DAL as is.
        /// </summary>
        public IDataResult<List<ModelGridLookupViewModel>> GetGridLookup(int brandId)
        {
            try
            {
                // Materialised inside the try so lookup failures become an error result.
                return new SuccessDataResult<List<ModelGridLookupViewModel>>(_modelDal.GetGridLookup(brandId).ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<ModelGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
