using System.Collections.Generic;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;

namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Project sales-price editor opened from UC_StokProjeSatisFiyatListesi with the focused (or new) row, the list and the price type:
    /// the project, list number, prices and currencies, saved through LANVEVIK_SATIS_PROJE_FIYATLARI_MDL.Kaydet under the type.
    /// </summary>
    public partial class frm_stokprojesatisfiyati : API.Modules.SatirFormu
    {
        public frm_stokprojesatisfiyati(LANVEVIK_SATIS_PROJE_FIYATLARI satir, List<LANVEVIK_SATIS_PROJE_FIYATLARI> dataSource, SATISFIYATTIPLERI tip)
            : base(satir, "Proje Satış Fiyatı", () => new ZallaNix.MIKRO.MDL.LANVEVIK_SATIS_PROJE_FIYATLARI_MDL().Kaydet(TeldaRia.Utilities.Oturum.o, (int)tip, satir),
                "spf_projekodu", "spf_listeno", "spf_fiyati", "spf_dovizno", "spf_alisfiyati", "spf_alisdovizno", "spf_kur", "spf_depono", "spf_birimpointer", "spf_odemeplani")
        {
            Name = "frm_stokprojesatisfiyati";
        }
    }
}
