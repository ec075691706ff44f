/*
 * Exposes category reads, adds and deletes to callers that hold a session, passing each call to a
 * CategoryBLL built once in the constructor. Every public entry point first reads
 * o.session.localdencalis through TeldaRia.Tools.getbool. When that is true, the call goes to a
 * matching Lokal method, which hands o and the arguments to the BLL and returns its result
 * unchanged. When it is false, an Exception carrying the APINOTFOUND message is thrown, so only
 * the local branch ever returns a value.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using ZallaNix.Business;
using Reel.Entities.ViewModels.CategoryViewModels;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl369 : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Set once in the constructor and shared by every call made on this instance.
        /// </summary>
        private CategoryBLL _categoryBLL;
        public mdl369(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {
            _categoryBLL = new CategoryBLL();
        }

        public IDataResult<List<CategoryViewModel>> GetAll()
        {
            // Only a true flag reaches the BLL; any other result from getbool falls through to the
            // throw below.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return GetAllLokal();
            }
            else
            {
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }
        /// <summary>
        /// This method is public, so a direct call reaches the BLL with o without the localdencalis
        /// check that GetAll applies first.
        /// </summary>
        public IDataResult<List<CategoryViewModel>> GetAllLokal()
        {
            return _categoryBLL.GetAll(o);
        }

        public IDataResult<List<CategoryGridLookupViewModel>> GetAllGetAllGridLookupViewModel()
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return GetAllGridLookupViewModelLokal();
            }
            else
            {
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }
        /// <summary>
        /// Unlike the other Lokal methods this one is private, so GetAllGetAllGridLookupViewModel
        /// is its only caller.
        /// </summary>
        private IDataResult<List<CategoryGridLookupViewModel>> GetAllGridLookupViewModelLokal()
        {
            return _categoryBLL.GetAllGridLookupViewModel(o);
        }

        public IDataResult<Category> GetById(int id)
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return GetByIdLokal(id);
            }
            else
            {
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }

        public IDataResult<Category> GetByIdLokal(int id)
        {
            return _categoryBLL.GetById(o, id);
        }

        public IDataResult<CategoryAddViewModel> Add(CategoryAddViewModel category)
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return AddLokal(category);
            }
            else
            {
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }
        public IDataResult<CategoryAddViewModel> AddLokal(CategoryAddViewModel category)
        {
            return _categoryBLL.Add(o, category);
        }

        public IResult Delete(int categoryId)
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return DeleteLocal(categoryId);
            }
            else
            {
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }
        /// <summary>
        /// categoryId is passed straight through, and whatever the BLL reports for that id comes
        /// back unchanged in the IResult.
        /// </summary>
        public IResult DeleteLocal(int categoryId)
        {
            return _categoryBLL.Delete(o, categoryId);
        }
    }
}
