/*
 * Add-form model holding one TMSBlackListCurrentAccount, which the constructor creates empty so
 * fields can be filled before any assignment.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.TMSBlackListCurrentAccountViewModels
{
    public class TMSBlackListCurrentAccountAddViewModel : IViewModel
    {
        public TMSBlackListCurrentAccountAddViewModel()
        {
            TMSBlackListCurrentAccount = new TMSBlackListCurrentAccount();
        }
        public TMSBlackListCurrentAccount TMSBlackListCurrentAccount { get; set; }
    }
}
