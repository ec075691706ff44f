using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using BririLix.API.Modules;

namespace BririLix.API.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Record screen of a current account's delivery address that the delivery address list (262) opens: id 0
    /// adds one for the account given, any other id edits that record.
    /// </summary>
    public class frm262AddDeliveryAdress : ApiKayitFormu
    {
        public frm262AddDeliveryAdress(int id, int currentAccountId)
            : base(id, typeof(DeliveryAdressAddViewModel), DeliveryAdresses.GetById, DeliveryAdresses.Add, DeliveryAdresses.Edit, "Sevk Adresi")
        {
            Varsayilan("CurrentAccountId", currentAccountId);
        }
    }
}
