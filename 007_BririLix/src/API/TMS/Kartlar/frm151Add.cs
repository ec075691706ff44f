using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.TrailerViewModels;
using BririLix.API.Modules;

namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// Record screen of Trailers (Dorse) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm151Add : ApiKayitFormu
    {
        public frm151Add(int id)
            : base(id, typeof(TrailerAddViewModel), Trailers.GetById, Trailers.Add, Trailers.Edit, "Dorse")
        {
        }
    }
}
