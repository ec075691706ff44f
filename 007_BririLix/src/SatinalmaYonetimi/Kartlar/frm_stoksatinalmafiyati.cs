using System.Collections.Generic;
using ReelClassLibrary.PririLia.Satinalma.Kartlar;

namespace BririLix.SatinalmaYonetimi.Kartlar
{
    /// <summary>
    /// Purchase-condition editor opened from UC_StokSatinalmaSarti with the focused (or new) row and the item's list: the supplier,
    /// dates, prices and currencies, saved through LANVEVIK_SATINALMA_SARTLARI_MDL.Kaydet.
    /// </summary>
    public partial class frm_stoksatinalmafiyati : API.Modules.SatirFormu
    {
        public frm_stoksatinalmafiyati(LANVEVIK_SATINALMA_SARTLARI satir, List<LANVEVIK_SATINALMA_SARTLARI> dataSource)
            : base(satir, "Satınalma Şartı", () => new ZallaNix.MIKRO.MDL.LANVEVIK_SATINALMA_SARTLARI_MDL().Kaydet(TeldaRia.Utilities.Oturum.o, satir),
                "sas_carikodu", "sas_baslangic", "sas_bitis", "sas_alisfiyati", "sas_alisdovizi", "sas_alternatiffiyat", "sas_alternatiffiyatdovizno", "sas_kur")
        {
            Name = "frm_stoksatinalmafiyati";
        }
    }
}
