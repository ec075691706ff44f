using System.Collections.Generic;
using ReelClassLibrary.PririLia.Satinalma.Kartlar;

namespace BririLix.SatinalmaYonetimi.Kartlar
{
    /// <summary>
    /// Purchase-condition editor opened from UC_StokSatinalmaSarti with the focused (or new) row and the item's list.
    /// </summary>
    public partial class frm_stoksatinalmafiyati : DevExpress.XtraEditors.XtraForm
    {
        public frm_stoksatinalmafiyati(LANVEVIK_SATINALMA_SARTLARI satir, List<LANVEVIK_SATINALMA_SARTLARI> dataSource)
        {
            Name = "frm_stoksatinalmafiyati";
        }
    }
}
