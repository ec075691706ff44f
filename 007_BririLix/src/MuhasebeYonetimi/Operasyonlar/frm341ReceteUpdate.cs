using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Revision of the recipe lines ticked in the recipe list (341).
    /// </summary>
    public class frm341ReceteUpdate : RibbonForm
    {
        public List<SelectedReceteListView> Satirlar { get; }

        public frm341ReceteUpdate(List<SelectedReceteListView> satirlar)
        {
            Satirlar = satirlar;
        }
    }
}
