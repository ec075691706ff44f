/*
 * Result of a stock lookup: code and name, a detail-tracking value with a popup flag and its data,
 * the unit list with a unit pointer, barcode fields and tax details.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOKGETIRDONUS
    {
        public string sto_kod { get; set; }
        public string sto_isim { get; set; }
        public int sto_detay_takip { get; set; }
        public bool sto_detay_popup_visible { get; set; }
        public STOK_DETAY_POPUP sto_detay_bilgiler { get; set; }
        public List<STOK_BIRIMLERI> dsbirimler { get; set; }
        /// <summary>
        /// Unlike in STOKEKLE, this pointer is non-nullable, so every result carries a unit value,
        /// 0 when unset.
        /// </summary>
        public int sto_birimpointer { get; set; }
        public bool barkodmu { get; set; }
        public string bar_kod { get; set; }
        public ORTAK.VERGIDETAY vergi { get; set; }
    }
}
