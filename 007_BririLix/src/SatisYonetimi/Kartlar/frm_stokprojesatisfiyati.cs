using System.Collections.Generic;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;

namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Project sales-price editor opened from UC_StokProjeSatisFiyatListesi with the focused (or new) row, the list and the price type.
    /// </summary>
    public partial class frm_stokprojesatisfiyati : DevExpress.XtraEditors.XtraForm
    {
        public frm_stokprojesatisfiyati(LANVEVIK_SATIS_PROJE_FIYATLARI satir, List<LANVEVIK_SATIS_PROJE_FIYATLARI> dataSource, SATISFIYATTIPLERI tip)
        {
            Name = "frm_stokprojesatisfiyati";
        }
    }
}
