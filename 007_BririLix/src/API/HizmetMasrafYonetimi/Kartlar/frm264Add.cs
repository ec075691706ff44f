using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.ExpenseAccounts;
using BririLix.API.Modules;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of ExpenseAccounts (Masraf hesabı) that its list screen opens: id 0 adds one,
    /// any other id edits that record. The API keeps one route for saving, so a changed record is posted to Add as well.
    /// </summary>
    public class frm264Add : ApiKayitFormu
    {
        public frm264Add(int id)
            : base(id, typeof(ExpenseAccountUpsertDto), ExpenseAccounts.GetById, ExpenseAccounts.Add, ExpenseAccounts.Add, "Masraf Hesabı")
        {
        }
    }
}
