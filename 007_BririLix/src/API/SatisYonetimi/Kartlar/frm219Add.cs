using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using BririLix.API.Modules;

namespace BririLix.API.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of Delivery Addresses (Sevk Adresi) that its list screen (219) and the TMS order details
    /// open: id 0 adds one, any other id edits that record.
    /// </summary>
    public class frm219Add : ApiKayitFormu
    {
        public frm219Add(int id, int parentId)
            : base(id, typeof(DeliveryAdressAddViewModel), DeliveryAdresses.GetById, DeliveryAdresses.Add, DeliveryAdresses.Edit, "Sevk Adresi")
        {
        }
    }
}
