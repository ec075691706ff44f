using System.Collections.Generic;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;

namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Sales-price editor opened from UC_StokSatisFiyatListesi with the focused (or new) row, the item's prices and the price type:
    /// the row's list and line numbers, dates, prices and currencies, saved through LANVEVIK_SATIS_FIYATLARI_MDL.Kaydet under the type.
    /// </summary>
    public partial class frm_stoksatisfiyati : API.Modules.SatirFormu
    {
        public frm_stoksatisfiyati(LANVEVIK_SATIS_FIYATLARI satir, List<LANVEVIK_SATIS_FIYATLARI> dataSource, SATISFIYATTIPLERI tip)
            : base(satir, "Stok Fiyatı", () => new ZallaNix.MIKRO.MDL.LANVEVIK_SATIS_FIYATLARI_MDL().Kaydet(TeldaRia.Utilities.Oturum.o, (int)tip, satir),
                "ssf_listeno", "ssf_sirano", "ssf_baslangic", "ssf_bitis", "ssf_fiyati", "ssf_dovizno", "ssf_alisfiyati", "ssf_alisdovizno", "ssf_kur",
                "ssf_depono", "ssf_birimpointer", "ssf_odemeplani")
        {
            Name = "frm_stoksatisfiyati";
        }
    }
}
