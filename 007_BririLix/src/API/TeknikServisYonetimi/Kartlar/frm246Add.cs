using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.ConsumerViewModels;
using BririLix.API.Modules;

namespace BririLix.API.TeknikServisYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Consumers (Tüketici) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm246Add : ApiKayitFormu
    {
        public frm246Add(int id)
            : base(id, typeof(ConsumerAddViewModel), Consumers.GetById, Consumers.Add, Consumers.Edit, "Tüketici")
        {
        }
    }
}
