using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using BririLix.API.Modules;

namespace BririLix.TMS.Kartlar.CariKarti
{
    /// <summary>
    /// Record screen of CurrentAccounts (Cari Hesap) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frmAdd : ApiKayitFormu
    {
        public frmAdd(int id)
            : base(id, typeof(CurrentAccountAddViewModel), CurrentAccounts.GetById, CurrentAccounts.Add, CurrentAccounts.Edit, "Cari Hesap")
        {
        }
    }
}
