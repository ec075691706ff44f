/*
 * Packing-type service that forwards add, edit, delete, get-by-id, list and grid-lookup calls to
 * IPackingTypeDal. It returns the DAL's entity or list inside a success result, or an error result
 * holding ex.ToString() when anything throws. The namespace Reel.Entities.Concrete is not imported
 * in this file, so the entity type is written with its full name each time. No validation runs at
 * this layer before the DAL is called.
 */
using MideBex.Abstract;
using MideBex.ValidationRules.FluentValidation;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.ViewModels.PackingTypeViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class PackingTypeManager : IPackingTypeService
    {
        IPackingTypeDal _packingTypeDal;

        public PackingTypeManager(IPackingTypeDal packingTypeDal)
        {
            _packingTypeDal = packingTypeDal;
        }

        public IDataResult<Reel.Entities.Concrete.PackingType> Add(Reel.Entities.Concrete.PackingType packingType)
        {

            try
            {
                // The DAL's returned entity becomes the result data, carrying any values set
                // during the insert back to the caller.
                return new SuccessDataResult<Reel.Entities.Concrete.PackingType>(_packingTypeDal.Add(packingType));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<Reel.Entities.Concrete.PackingType>(ex.ToString());
            }
        }

        public IResult Delete(int packingTypeId)
        {
            try
            {
                // The DAL's own IResult is passed back unchanged; this method adds only exception
                // handling.
                var result =  _packingTypeDal.Delete(packingTypeId);


                return result;
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Reel.Entities.Concrete.PackingType> Edit(Reel.Entities.Concrete.PackingType packingType)
        {
            
            try
            {
                // Update goes straight to the DAL with no existence or validation check, so a
                // missing Id surfaces only as whatever the DAL returns or throws.
                return new SuccessDataResult<Reel.Entities.Concrete.PackingType>(_packingTypeDal.Update(packingType));
            }
            catch (Exception ex)
            {


                return new ErrorDataResult<Reel.Entities.Concrete.PackingType>(ex.ToString());
            }
        }

        public IDataResult<Reel.Entities.Concrete.PackingType> GetById(int packingTypeId)
        {

            try
            {
                return new SuccessDataResult<Reel.Entities.Concrete.PackingType>(_packingTypeDal.GetById(packingTypeId));

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Reel.Entities.Concrete.PackingType>(ex.ToString());

            }
        }

        public IDataResult<List<PackingTypeViewModel>> GetAll()
        {
            try
            {
                // ToList runs the query inside the try so enumeration errors are converted into an
                // error result.
                return new SuccessDataResult<List<PackingTypeViewModel>>(_packingTypeDal.GetAll().ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<PackingTypeViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<PackingTypeGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // Same pattern as GetAll but over the lookup projection; materialising here keeps
                // query failures inside the catch.
                return new SuccessDataResult<List<PackingTypeGridLookupViewModel>>(_packingTypeDal.GetGridLookup().ToList());

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<PackingTypeGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
