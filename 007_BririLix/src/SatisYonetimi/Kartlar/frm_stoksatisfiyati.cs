using System.Collections.Generic;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;

namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Sales-price editor opened from UC_StokSatisFiyatListesi with the focused (or new) row, the item's prices and the price type.
    /// </summary>
    public partial class frm_stoksatisfiyati : DevExpress.XtraEditors.XtraForm
    {
        public frm_stoksatisfiyati(LANVEVIK_SATIS_FIYATLARI satir, List<LANVEVIK_SATIS_FIYATLARI> dataSource, SATISFIYATTIPLERI tip)
        {
            Name = "frm_stoksatisfiyati";
        }
    }
}
