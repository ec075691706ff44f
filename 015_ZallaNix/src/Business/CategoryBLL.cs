/*
 * Validates and saves categories and reads them back in several shapes, sending every database
 * call through one CategoryDAL built in the constructor. Each public method passes the Oturum o to
 * the DAL and wraps the outcome in a success or error result. Any exception becomes an error
 * result whose message is the full ex.ToString() text, so callers check Success rather than
 * catching. The read methods fetch the whole list with GetAll(o, true), then filter, project and
 * sort it in memory.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CategoryViewModels;
using ZallaNix.DataAccess;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.Business
{
    public class CategoryBLL
    {
        CategoryDAL _categoryDAL;
        public CategoryBLL()
        {
            _categoryDAL = new CategoryDAL();
        }
        /// <summary>
        /// Returns at the first failed check and writes nothing in that case. The empty Code and
        /// Name checks run first, so an incomplete request makes no database call. The success
        /// result carries the same categoryAdd object that came in, not the value the DAL returned.
        /// </summary>
        public IDataResult<CategoryAddViewModel> Add(Oturum o, CategoryAddViewModel categoryAdd)
        {
            try
            {

                Category c = categoryAdd.Category;

                if (string.IsNullOrEmpty(c.Code))
                {
                    return new ErrorDataResult<CategoryAddViewModel>("Kategori Kodu Zorunlu!");
                }
                if (string.IsNullOrEmpty(c.Name))
                {
                    return new ErrorDataResult<CategoryAddViewModel>("Kategori Adı Zorunlu!");
                }

                if (_categoryDAL.CodeExist(o, c.Code, c.Id))
                {
                    return new ErrorDataResult<CategoryAddViewModel>("Kategori Kodu Tanımlı!");
                }

                // A parent is only checked for existence. A null ParentId skips the lookup, and
                // the category is stored without a parent.
                if (c.ParentId.HasValue)
                {
                    Category categoryParent = _categoryDAL.GetById(o, c.ParentId.Value);
                    if (categoryParent == null) return new ErrorDataResult<CategoryAddViewModel>("Üst Kategori Bulunamadı!");
                }
                // Id 0 marks a new record and goes to Add; any other Id goes to Update.
                if (c.Id == 0)
                {
                    c = _categoryDAL.Add(o, c);
                }
                else
                {
                    c = _categoryDAL.Update(o, c);

                }
                return new SuccessDataResult<CategoryAddViewModel>(categoryAdd);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CategoryAddViewModel>(ex.ToString());
            }
        }
        public IDataResult<List<CategoryViewModel>> GetAll(Oturum o)
        {
            try
            {
                var cList = _categoryDAL.GetAll(o,true);
                return new SuccessDataResult<List<CategoryViewModel>>(cList);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<CategoryViewModel>>(ex.ToString());
            }
        }
        public IDataResult<List<CategoryGridLookupViewModel>> GetAllGridLookupViewModel(Oturum o)
        {
            try
            {
                var cList = _categoryDAL.GetAll(o,true);

                // Codes are sorted as strings, not numbers, so "10" comes before "9" because '1'
                // sorts before '9'.
                var categoryGridLookupViewModelList = cList.Select(x => new CategoryGridLookupViewModel
                {
                    Id = x.Id,
                    Name = x.Name,
                    Code = x.Code,
                    NodeLevel = x.NodeLevel,
                    ParentId = x.ParentId
                }).OrderBy(x => x.Code).ToList();

                return new SuccessDataResult<List<CategoryGridLookupViewModel>>(categoryGridLookupViewModelList);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<CategoryGridLookupViewModel>>(ex.ToString());
            }
        }
        public IDataResult<Category> GetById(Oturum o, int id)
        {
            try
            {
                var d = _categoryDAL.GetById(o, id);
                // A null from the DAL is reported as an error with
                // InformationMessage.NoRecordsFound, not as a success holding null.
                if (d == null) return new ErrorDataResult<Category>(InformationMessage.NoRecordsFound);
                return new SuccessDataResult<Category>(d);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<Category>(ex.ToString());
            }
        }
        public IDataResult<List<CategoryGridLookupViewModel>> GetAllByParentId(Oturum o, int? parentId)
        {
            try
            {
                var cList = _categoryDAL.GetAll(o,true);

                // The lifted int? comparison lets a null parentId match categories whose ParentId
                // is null, which returns the parentless ones. For parentId 5, only rows with
                // ParentId 5 come back, not their own children.
                var categoryGridLookupViewModelList = cList.Where(x => x.ParentId == parentId).Select(x => new CategoryGridLookupViewModel
                {
                    Id = x.Id,
                    Name = x.Name,
                    Code = x.Code,
                    NodeLevel = x.NodeLevel,
                    ParentId = x.ParentId
                }).OrderBy(x => x.Id).ToList();
                return new SuccessDataResult<List<CategoryGridLookupViewModel>>(categoryGridLookupViewModelList);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<CategoryGridLookupViewModel>>(ex.ToString());
            }
        }
        public IResult Delete(Oturum o, int categoryId)
        {
            try
            {
                var c = _categoryDAL.GetById(o, categoryId);
                if (c == null) return new ErrorResult("Kayıt Bulunamadı!");
                // The lookup above lets a missing id return an error before Delete is called. The
                // user id from o.session is passed to the DAL along with the category id.
                _categoryDAL.Delete(o, categoryId, o.session.userid);
                return new SuccessResult();
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }
    }
}
