/*
 * Request to lift a black-list entry. It names the entry, the related table and row, the modifying
 * user and a release reason.
 */
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.TMSBlackListViewModels
{
    public class TMSBlackListRemoveRequest
    {
        public BlackListTableNames BlackListTableName { get; set; }
        public int RelatedTableId { get; set; }

        public int TMSBlackListId { get; set; }
        public int LastModifiedBy { get; set; }
        public string ReleaseReason { get; set; }
    }
}
