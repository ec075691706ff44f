/*
 * Validates stock models, saves them through StockModelDAL and wraps every outcome in a data
 * result, using StockBrandDAL only to confirm that the referenced brand exists. Each public method
 * takes the caller's Oturum and passes it on to every data-layer call it makes. Add handles both
 * insert and update depending on the Id, then maps the stored entity to a view model. The read
 * methods return DAL records or lists, and the lookup variant reshapes the list and sorts it by
 * Id. Exceptions are caught and returned as error results carrying the exception text, never
 * rethrown.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.StockModelViewModels;
using ZallaNix.DataAccess;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.Business
{
    public class StockModelBLL
    {
        /// <summary>
        /// Both data-access objects are created once in the constructor and shared by the methods
        /// of this instance.
        /// </summary>
        StockModelDAL _stockModelDAL;
        StockBrandDAL _stockBrandDAL;

        public StockModelBLL()
        {
            _stockModelDAL = new StockModelDAL();
            _stockBrandDAL = new StockBrandDAL();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: code present, name present, CodeExist
        /// (given the code and the record's own Id) reporting false, brand id present, and brand
        /// found. Only after all of them pass is anything written.
        /// </summary>
        public IDataResult<StockModelViewModel> Add(Oturum o, Reel.Entities.ViewModels.StockModelViewModels.StockModelAddViewModel stockModelAdd)
        {
            try
            {
                StockModel stockModel = stockModelAdd.StockModel;

                if (string.IsNullOrEmpty(stockModel.Code))
                {
                    return new ErrorDataResult<StockModelViewModel>("Model Kodu Zorunlu!");
                }
                if (string.IsNullOrEmpty(stockModel.Name))
                {
                    return new ErrorDataResult<StockModelViewModel>("Model Adı Zorunlu!");
                }
                if (_stockModelDAL.CodeExist(o, stockModel.Code, stockModel.Id))
                {
                    return new ErrorDataResult<StockModelViewModel>("Model Kodu Tanımlı!");
                }
                if (stockModel.StockBrandId == null)
                {
                    return new ErrorDataResult<StockModelViewModel>("Marka Zorunlu!");
                }

                if (stockModel.StockBrandId != null)
                {
                    // The nullable brand id is cast to int here; a null id has already returned
                    // the brand-required error above.
                    StockBrand stockBrand = _stockBrandDAL.GetById(o, (int)stockModel.StockBrandId);
                    if (stockBrand == null)
                    {
                        return new ErrorDataResult<StockModelViewModel>("Marka Bulunamadı!");
                    }
                }

                // Id 0 marks a new record, so Id 0 goes to Add and Id 12 goes to Update. The DAL
                // result replaces stockModel, so the view model carries whatever Id and values the
                // DAL returned.
                if (stockModel.Id == 0)
                {
                    stockModel = _stockModelDAL.Add(o, stockModel);
                }
                else
                {
                    stockModel = _stockModelDAL.Update(o, stockModel);
                }
                StockModelViewModel stockModelViewModel = new StockModelViewModel();
                stockModelViewModel.Id = stockModel.Id;
                stockModelViewModel.Code = stockModel.Code;
                stockModelViewModel.Name = stockModel.Name;
                stockModelViewModel.StockBrandId = stockModel.StockBrandId;
                return new SuccessDataResult<StockModelViewModel>(stockModelViewModel);
            }
            catch (Exception ex)
            {
                // ToString includes the exception type and stack trace, so the error message holds
                // the full exception text.
                return new ErrorDataResult<StockModelViewModel>(ex.ToString());
            }
        }

        public IDataResult<List<StockModelViewModel>> GetAll(Oturum o)
        {
            try
            {
                List<StockModelViewModel> data = _stockModelDAL.GetAll(o, true);

                return new SuccessDataResult<List<StockModelViewModel>>(data);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StockModelViewModel>>(ex.ToString());
            }
        }

        public IDataResult<StockModel> GetById(Oturum o, int id)
        {
            try
            {
                StockModel data = _stockModelDAL.GetById(o, id);

                // A missing record becomes an error result with the shared no-records message, not
                // a success carrying null.
                if (data == null)
                {
                    return new ErrorDataResult<StockModel>(InformationMessage.NoRecordsFound);
                }

                return new SuccessDataResult<StockModel>(data);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<StockModel>(ex.ToString());
            }
        }

        public IDataResult<List<StockModelGridLookupViewModel>> GetAllGridLookupViewModel(Oturum o)
        {
            try
            {
                List<StockModelViewModel> stockModelViewModel = _stockModelDAL.GetAll(o, true);
                // Each DAL row is copied into the lookup shape, and the rows are sorted by Id
                // ascending, so Ids 7, 2, 5 come out as 2, 5, 7.
                List<StockModelGridLookupViewModel> stockModelView = stockModelViewModel.Select(x => new StockModelGridLookupViewModel
                {
                    Id = x.Id,
                    Name = x.Name,
                    Code = x.Code,
                    StockBrandId = x.StockBrandId
                }).OrderBy(x => x.Id).ToList();

                return new SuccessDataResult<List<StockModelGridLookupViewModel>>(stockModelView);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<StockModelGridLookupViewModel>>(ex.ToString());
            }
        }

        public IDataResult<string> CodeGenerate(Oturum o, int stockBrandId)
        {
            try
            {
                string data = _stockModelDAL.CodeGenerate(o, stockBrandId);

                // A null or empty code from the DAL is reported as an error saying no code could
                // be produced for the brand.
                if (string.IsNullOrEmpty(data))
                {
                    return new ErrorDataResult<string>("Markaya Ait Kod Oluşturulamadı!");
                }

                return new SuccessDataResult<string>(data,string.Empty);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }

        public IResult Delete(Oturum o, int id)
        {

            try
            {
                // The record is looked up first, so an unknown id returns a not-found error before
                // Delete is called. Delete also receives the session's user id.
                StockModel stockModel = _stockModelDAL.GetById(o, id);
                if (stockModel == null)
                {
                    return new ErrorResult("Kayıt Bulunamadı!");
                }

                _stockModelDAL.Delete(o, id, o.session.userid);
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

    }
}
