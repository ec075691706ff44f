using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.CategoryViewModels;
using BririLix.API.Modules;

namespace BririLix.Valtavo.Kartlar
{
    /// <summary>
    /// Record screen of Categories (Kategori) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm369Add : ApiKayitFormu
    {
        public frm369Add(int id)
            : base(id, typeof(CategoryAddViewModel), Categories.GetById, Categories.Add, Categories.Edit, "Kategori")
        {
        }
    }
}
