/*
 * Repository contract for AttachmentType records: the shared IEntityRepository operations plus
 * lookups by integer id and by a table-name-and-description parameter object.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.ViewModels.AttachmentTypeViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IAttachmentTypeDal : IEntityRepository<AttachmentType, AttachmentTypeViewModel>
    {
        AttachmentType GetById(int id);

        AttachmentType GetByTableNameDescription(AttachmentTypeByTableNameDescriptionParameterDto parameter);
    }
}
