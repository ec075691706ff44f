/*
 * Repository contract for Attachment records, adding lookups by integer id and by a table name
 * with a string table id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.AttachmentViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IAttachmentDal : IEntityRepository<Attachment, AttachmentViewModel>
    {
        Attachment GetById(int id);
        Attachment GetByTableNameId(string tableName, string tableId);
    }
}
