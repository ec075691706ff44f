/*
 * Declares e-document XSLT CRUD: fetch, add and edit return the entity in a data result, delete is
 * by id, and listing returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.EDocumentXsltViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IEDocumentXsltService
    {
        IDataResult<EDocumentXslt> GetById(int eDocumentXsltId);
        IDataResult<EDocumentXslt> Add(EDocumentXslt eDocumentXslt);
        IDataResult<EDocumentXslt> Edit(EDocumentXslt eDocumentXslt);
        IResult Delete(int eDocumentXsltId);
        IDataResult<List<EDocumentXsltViewModel>> GetAll();
    }
}
