/*
 * Holds one document line: stock code, quantities, unit, barcode, lot and serial data, plus lists
 * of units and serial details. Both list fields stay null until assigned.
 */
using System.Collections.Generic;
using ReelClassLibrary.MIKRO.STOKLAR;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class EVRAK_SATIR_BILGILERI
    {
        public string sto_kod { get; set; }
        public string sto_isim { get; set; }
        public decimal? miktar { get; set; }
        public decimal? birimfiyat { get; set; }
        /// <summary>
        /// tutar is stored on its own and is not recomputed from miktar and birimfiyat, so the
        /// three values can disagree.
        /// </summary>
        public decimal? tutar { get; set; }
        public int? sto_birimpointer { get; set; }
        public string sto_birimadi { get; set; }
        public bool barkodmu { get; set; }
        public string bar_kod { get; set; }
        public string sto_partikodu { get; set; }
        public int? sto_lotno { get; set; }
        public string sto_serino { get; set; }
        public List<STOK_BIRIMLERI> dsbirimler { get; set; }
        public List<STOK_SERINO_DETAYLARI> dsserino { get; set; }

        public string aciklama { get; set; }
        public string aciklama2 { get; set; }
        public string special1 { get; set; }
        public string special2 { get; set; }
        public string special3 { get; set; }
    }
}
