/*
 * Repository contract for EDocumentSerial records, adding lookup by id and GetDocumentNumber,
 * which maps a GetDocumentNumberRequest to a DocumentSerialNumberDto.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.ViewModels.EDocumentSerialViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IEDocumentSerialDal : IEntityRepository<EDocumentSerial, EDocumentSerialViewModel>
    {
        EDocumentSerial GetById(int id);
        DocumentSerialNumberDto GetDocumentNumber(GetDocumentNumberRequest parameter);
    }
}
