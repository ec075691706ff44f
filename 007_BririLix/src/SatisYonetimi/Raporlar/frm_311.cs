using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSDespachDateChanges;

namespace BririLix.SatisYonetimi.Raporlar
{
    /// <summary>
    /// The report Tools maps menu 311 to: the trips' date changes of the dates (TMSDespachDateChanges GetAllReport,
    /// reelsp_311_GetAllReport), as the other API list screens are.
    /// </summary>
    public class frm_311 : BririLix.API.Modules.ApiListeFormu<TMSDespatchDateChangesListViewDto>
    {
        public frm_311()
            : base(311, "Sefer Tarih Değişiklikleri", TMSDespachDateChanges.GetAllReport, new TMSDespatchDateChangesListParameterDto(), null, null, row => row.TMSDespachDateChangesId)
        {
        }
    }
}
