using System;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    /// <summary>
    /// Payment detail of one order, opened from the order operation (108) and quality control (412) screens with the order's OSRGuid.
    /// </summary>
    public partial class frm_OdemeDetayi : DevExpress.XtraEditors.XtraForm
    {
        public frm_OdemeDetayi(Guid OSRGuid)
        {
            Name = "frm_OdemeDetayi";
        }
    }
}
