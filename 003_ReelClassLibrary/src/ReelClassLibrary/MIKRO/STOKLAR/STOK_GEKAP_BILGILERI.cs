/*
 * Holds one GEKAP row for a stock unit, with DisplayName captions; KayitID, StokKodu, BirimNo and
 * SatirNo carry Display(Order = -1).
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_GEKAP_BILGILERI
    {
        [DisplayName("Kayıt ID")]
        [Display(Order = -1)]
        public System.Guid KayitID { get; set; }

        [DisplayName("Stok Kodu")]
        [Display(Order = -1)]
        public string StokKodu { get; set; }

        [DisplayName("Birim No")]
        [Display(Order = -1)]
        public int BirimNo { get; set; }

        [DisplayName("Birim Adı")]
        public string BirimAdi { get; set; }

        [DisplayName("Kod")]
        public string GekapKodu { get; set; }

        [DisplayName("Grup")]
        public string GekapGrup { get; set; }

        [DisplayName("Ürün")]
        public string GekapUrun { get; set; }

        /// <summary>
        /// Miktar has no DisplayFormat, unlike the quantity columns elsewhere, so it shows with the
        /// consumer's default decimal formatting.
        /// </summary>
        [DisplayName("Miktar")]
        public decimal Miktar { get; set; }

        [DisplayName("Gekap Birim")]
        public string GekapBirim { get; set; }

        [DisplayName("Birincil Ambalaj")]
        public bool BirincilAmbalaj { get; set; }

        [DisplayName("Satır No")]
        [Display(Order = -1)]
        public int SatirNo { get; set; }

        /// <summary>
        /// IsActive and BirincilAmbalaj default to false, so a new row is inactive until set.
        /// </summary>
        [DisplayName("Aktif")]
        public bool IsActive { get; set; }
    }
}
