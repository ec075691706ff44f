using System;

namespace BririLix.SatinalmaYonetimi.Raporlar
{
    /// <summary>
    /// Editor opened from frm_178_AlisFaturaListesi for the purchase invoice whose cha_Guid it is given.
    /// </summary>
    public partial class frm_178_AlisFaturaBilgiGuncelleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_178_AlisFaturaBilgiGuncelleme(Guid chaGuid)
        {
            Name = "frm_178_AlisFaturaBilgiGuncelleme";
        }
    }
}
