/*
 * Add-form model carrying a new TMSBlackList entity, created empty by the constructor, plus the
 * table kind and row id it relates to.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.TMSBlackListViewModels
{
    public class TMSBlackListAddViewModel : IViewModel
    {
        public TMSBlackListAddViewModel()
        {
            TMSBlackList = new TMSBlackList();
        }
        public TMSBlackList TMSBlackList { get; set; }

        public BlackListTableNames BlackListTableName { get; set; }
        public int RelatedTableId { get; set; }
    }
}
