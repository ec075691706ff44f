using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;

namespace BririLix.API.TMS.Raporlar
{
    /// <summary>
    /// The report Tools maps menu 280 to: the technical service work orders of the dates with their lines
    /// (TechnicalServiceWorkOrders GetReport, reelsp_280_GetAll), as the other API list screens are; edit opens the
    /// work order (frm250Add).
    /// </summary>
    public class frm280Report : BririLix.API.Modules.ApiListeFormu<TechnicalServiceWorkOrderReportDto>
    {
        public frm280Report()
            : base(280, "Teknik Servis İş Emri Raporu", TechnicalServiceWorkOrders.GetReport, new TechnicalServiceWorkOrderReportParameterDto(), null,
                  id => new BririLix.API.TeknikServisYonetimi.Operasyonlar.frm250Add(id), row => row.Id)
        {
        }
    }
}
