/*
 * Add-form model for a TMSBlackListDriver; the constructor supplies an empty entity so the
 * property is not null when first read.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.TMSBlackListDriverViewModels
{
    public class TMSBlackListDriverAddViewModel : IViewModel
    {
        public TMSBlackListDriverAddViewModel()
        {
            TMSBlackListDriver = new TMSBlackListDriver();
        }
        public TMSBlackListDriver TMSBlackListDriver { get; set; }
    }
}
