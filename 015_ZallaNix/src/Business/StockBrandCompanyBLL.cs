/*
 * Supplies the brand-company lookup list by asking StockBrandCompanyDAL for lookup view models
 * with the caller's session, returning them as a success result or, on any exception, as an error
 * result carrying the exception text.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.StockBrandCompanyViewModels;
using ZallaNix.DataAccess;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.Business
{
    public class StockBrandCompanyBLL
    {
        private readonly StockBrandCompanyDAL _stockBrandCompanyDAL;

        public StockBrandCompanyBLL()
        {
            _stockBrandCompanyDAL = new StockBrandCompanyDAL();
        }

        public IDataResult<List<StockBrandCompanyLookupViewModel>> GetAllLookupViewModel(Oturum o)
        {
            try
            {
                // ToList enumerates the DAL result inside the try, so errors raised while reading
                // it are caught as well.
                var result = _stockBrandCompanyDAL.GetAllLookupViewModel(o).ToList();

                return new SuccessDataResult<List<StockBrandCompanyLookupViewModel>>(result);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<StockBrandCompanyLookupViewModel>>(e.ToString());
            }
        }
    }
}
