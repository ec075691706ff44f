/*
 * Add-form model for a TMSBlackListGroup, whose constructor creates the entity empty so callers
 * can set its fields directly.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.TMSBlackListGroupViewModels
{
    public class TMSBlackListGroupAddViewModel : IViewModel
    {
        public TMSBlackListGroupAddViewModel()
        {
            TMSBlackListGroup = new TMSBlackListGroup();
        }
        public TMSBlackListGroup TMSBlackListGroup { get; set; }
    }
}
