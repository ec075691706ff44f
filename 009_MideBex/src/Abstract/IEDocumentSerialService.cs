/*
 * Declares e-document serial CRUD, plus GetDocumentNumber, which takes a request object and
 * returns a serial number DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.ViewModels.EDocumentSerialViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IEDocumentSerialService
    {
        IDataResult<EDocumentSerial> GetById(int eDocumentSerialId);
        IDataResult<EDocumentSerial> Add(EDocumentSerial eDocumentSerial);
        IDataResult<EDocumentSerial> Edit(EDocumentSerial eDocumentSerial);
        IResult Delete(int eDocumentSerialId);
        IDataResult<List<EDocumentSerialViewModel>> GetAll();
        /// <summary>
        /// The only member here that returns neither the EDocumentSerial entity nor its view
        /// models.
        /// </summary>
        IDataResult<DocumentSerialNumberDto> GetDocumentNumber(GetDocumentNumberRequest parameter);
    }
}
