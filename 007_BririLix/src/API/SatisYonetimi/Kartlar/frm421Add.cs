using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.ReferenceDeliveryAdressViewModels;
using BririLix.API.Modules;

namespace BririLix.API.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of ReferenceDeliveryAdress (Teslimat adresi) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm421Add : ApiKayitFormu
    {
        public frm421Add(int id)
            : base(id, typeof(ReferenceDeliveryAdressAddViewModel), ReferenceDeliveryAdress.GetById, ReferenceDeliveryAdress.Add, ReferenceDeliveryAdress.Edit, "Teslimat Adresi")
        {
        }
    }
}
