/*
 * Provides create, read, update and delete for regions, plus a lookup list for grids, by
 * forwarding each call to the region data-access object. Every method catches any exception and
 * returns an error result whose message is the exception's full ToString text, so callers see
 * failures only through the result. GetById returns the DAL's entity as is, while GetAll and
 * GetGridLookup return view-model lists.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RegionViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class RegionManager : IRegionService
    {
        IRegionDal _regionDal;

        public RegionManager(IRegionDal regionDal)
        {
            _regionDal = regionDal;
        }

        public IDataResult<Region> Add(Region region)
        {
            try
            {
                return new SuccessDataResult<Region>(_regionDal.Add(region));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Region>(ex.ToString());
            }
        }

        public IResult Delete(int regionId)
        {
            try
            {
                // The DAL's own result is returned unchanged, so a failure it reports without
                // throwing passes straight to the caller.
                return _regionDal.Delete(regionId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Region> Edit(Region region)
        {
            try
            {
                return new SuccessDataResult<Region>(_regionDal.Update(region));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Region>(ex.ToString());
            }
        }

        public IDataResult<Region> GetById(int regionId)
        {
            try
            {

                // Whatever the DAL returns is wrapped as success, including null if the lookup
                // yields null for a missing id.
                return new SuccessDataResult<Region>(_regionDal.GetById(regionId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Region>(ex.ToString());
            }
        }

        public IDataResult<List<RegionViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<RegionViewModel>>(_regionDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<RegionViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<RegionGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // The lookup sequence is materialised with ToList inside the try, so enumeration
                // errors also become error results.
                var result = _regionDal.GetGridLookup();
                return new SuccessDataResult<List<RegionGridLookupViewModel>>(result.ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<RegionGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
