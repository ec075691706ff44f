using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;

namespace BririLix.API.SatisYonetimi.Kartlar
{
    /// <summary>
    /// The list screen Tools maps menu 219 to: the delivery addresses (Sevk Adresleri), as the other API list
    /// screens are, over the routes that its record screen frm219Add uses; add and edit open that screen.
    /// </summary>
    public class frm219List : BririLix.API.Modules.ApiListeFormu<DeliveryAdressViewModel>
    {
        public frm219List()
            : base(219, "Sevk Adresleri", ApiRoutes.DeliveryAdresses.Get, new object(), ApiRoutes.DeliveryAdresses.Delete, id => new frm219Add(id, 0), row => row.Id)
        {
        }
    }
}
