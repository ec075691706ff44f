/*
 * Query input naming which table, by BlackListTableNames, and which row id to look up.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.TMSBlackListViewModels
{
    public class GetByRelatedTableIdRequest
    {
        public BlackListTableNames BlackListTableName { get; set; }
        public int RelatedTableId { get; set; }
    }
}
