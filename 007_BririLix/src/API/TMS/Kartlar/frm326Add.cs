using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.FuelDiscountRateViewModels;
using BririLix.API.Modules;

namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// Record screen of FuelDiscountRates (Yakıt i̇ndirim oranı) that its list screen opens: id 0 adds one,
    /// any other id edits that record.
    /// </summary>
    public class frm326Add : ApiKayitFormu
    {
        public frm326Add(int id)
            : base(id, typeof(FuelDiscountRateAddViewModel), FuelDiscountRates.GetById, FuelDiscountRates.Add, FuelDiscountRates.Edit, "Yakıt İndirim Oranı")
        {
        }
    }
}
