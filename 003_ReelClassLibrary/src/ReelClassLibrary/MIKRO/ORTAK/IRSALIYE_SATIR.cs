/*
 * Describes one document line for a consumer that reads its attributes: DisplayName sets captions,
 * DisplayFormat sets number format, Editable(false) marks read-only members, and Display(Order =
 * -1) tags the Guid keys, BirimNo, SrmMerkezi, the tax fields and DovizNo. Tutar and Vergi are
 * computed from Miktar1 and BirimFiyat on each read, so Miktar1 must be set before Tutar is
 * assigned.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class IRSALIYE_SATIR
    {
        [DisplayName("Sth Guid")]
        [Display(Order = -1)]
        public Guid SthGuid { get; set; }

        [DisplayName("Kodu")]
        public string Kod { get; set; }

        [DisplayName("İsmi")]
        public string Isim { get; set; }

        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Miktar1 { get; set; }

        [DisplayName("Birim No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int BirimNo { get; set; }

        [DisplayName("Birim")]
        [Editable(false)]
        public string Birim1 { get; set; }

        [DisplayName("Miktar-2")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Miktar2 { get; set; }

        [DisplayName("Birim-2")]
        [Editable(false)]
        public string Birim2 { get; set; }

        [DisplayName("Miktar-3")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Miktar3 { get; set; }

        [DisplayName("Birim-3")]
        [Editable(false)]
        public string Birim3 { get; set; }

        [DisplayName("Miktar-4")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Miktar4 { get; set; }

        [DisplayName("Birim-4")]
        [Editable(false)]
        public string Birim4 { get; set; }


        [DisplayName("Birim Fiyat")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal BirimFiyat { get; set; }

        /// <summary>
        /// The setter divides the amount by Miktar1 and stores the result in BirimFiyat. It accepts
        /// zero, which resets the price to 0, and ignores negative values or any value while
        /// Miktar1 is 0. For example, Miktar1 4 and Tutar 10 give BirimFiyat 2.5.
        /// </summary>
        [DisplayName("Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Tutar
        {
            get
            {
                return Miktar1 * BirimFiyat;
            }
            set
            {
                if (value >= 0 && Miktar1 != 0)
                {
                    this.BirimFiyat = value / Miktar1;
                }
            }
        }

        [DisplayName("Proje Kodu")]
        public string ProjeKodu { get; set; }

        [DisplayName("Srm. Merkezi")]
        [Display(Order = -1)]
        [Editable(false)]
        public string SrmMerkezi { get; set; }

        [DisplayName("Açıklama")]
        public string Aciklama { get; set; }

        [DisplayName("Vergi Pointer")]
        [Display(Order = -1)]
        [Editable(false)]
        public int VergiPointer { get; set; }

        [DisplayName("Vergi Oranı")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal VergiOrani { get; set; }

        [DisplayName("Vergi Yüzde")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal VergiYuzde { get; set; }

        /// <summary>
        /// Multiplies Miktar1, BirimFiyat and VergiYuzde as stored, and VergiOrani takes no part: 3
        /// × 10 × 0.2 gives 6, while a VergiYuzde of 20 would give 600.
        /// </summary>
        [DisplayName("Vergi")]
        [DisplayFormat(DataFormatString = "N2")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal Vergi
        {
            get
            {
                return Miktar1 * BirimFiyat * VergiYuzde;
            }
        }

        [DisplayName("Doviz No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DovizNo { get; set; }

        /// <summary>
        /// SthGuid, SthFatGuid and SipGuid are independent Guid values; any left unset holds
        /// Guid.Empty.
        /// </summary>
        [DisplayName("SthFatGuid")]
        [Display(Order = -1)]
        [Editable(false)]
        public Guid SthFatGuid { get; set; }

        [DisplayName("Sth Guid")]
        [Display(Order = -1)]
        public Guid SipGuid { get; set; }
    }
}
