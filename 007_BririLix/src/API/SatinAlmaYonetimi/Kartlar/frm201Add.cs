using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using BririLix.API.Modules;

namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of CurrentAccounts (Cari hesap) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm201Add : ApiKayitFormu
    {
        public frm201Add(int id)
            : base(id, typeof(CurrentAccountAddViewModel), CurrentAccounts.GetById, CurrentAccounts.Add, CurrentAccounts.Edit, "Cari Hesap")
        {
        }
    }
}
