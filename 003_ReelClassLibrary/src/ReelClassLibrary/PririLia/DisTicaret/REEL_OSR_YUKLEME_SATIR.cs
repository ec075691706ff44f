/*
 * Editable grid row for one loading line, linked by Guid IDs to its order line, proforma and
 * order. Attributes drive the grid: DisplayName gives captions, Editable(false) locks columns,
 * DisplayFormat N2 shows two decimals with group separators, and the ID and pointer fields carry
 * Display(Order = -1). Quantity, price, invoice number, the last-loading flag and the box measures
 * stay editable. Tutar ties quantity and unit price together.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.ComponentModel;

namespace ReelClassLibrary.PririLia.DisTicaret
{
    /// <summary>
    /// Yükleme Satır Tablosu
    /// </summary>
    public class REEL_OSR_YUKLEME_SATIR
    {

        [DisplayName("Yükleme Satır ID")]
        [System.ComponentModel.DataAnnotations.
            Editable(false), System.ComponentModel.DataAnnotations.
            Display(Order = -1)]
        public Guid YuklemeSatirID { get; set; }

        [DisplayName("OSR Guid")]
        [System.ComponentModel.DataAnnotations.
            Editable(false), System.ComponentModel.DataAnnotations.
            Display(Order = -1)]
        public Guid OSRGuid { get; set; }

        [DisplayName("Sipariş Satır ID")]
        [System.ComponentModel.DataAnnotations.
           Editable(false), System.ComponentModel.DataAnnotations.
           Display(Order = -1)]
        public Guid OSRDetayID { get; set; }

        [DisplayName("Stok Kodu")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string StokKodu { get; set; }

        [DisplayName("Stok İsmi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string StokIsmi { get; set; }

        [DisplayName("Proforma No")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string ProformaNo { get; set; }

        [DisplayName("Fatura No")]
        public string FaturaNo { get; set; }

        [DisplayName("Proforma Miktarı")]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal ProformaMiktar { get; set; }

        [DisplayName("Önceki Yükleme Miktarı")]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal TeslimMiktari { get; set; }

        /// <summary>
        /// Changing Miktar later keeps BirimFiyat and changes Tutar instead, so if a binder sets
        /// Tutar before Miktar, the Tutar value is dropped.
        /// </summary>
        [DisplayName("Miktar")]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal Miktar { get; set; }

        [DisplayName("Birim")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string Birim { get; set; }

        [DisplayName("Proforma ID")]
        [System.ComponentModel.DataAnnotations.
            Editable(false), System.ComponentModel.DataAnnotations.
            Display(Order = -1)]
        public Guid ProformaID { get; set; }

        [DisplayName("Birim Fiyat")]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal BirimFiyat { get; set; }

        [DisplayName("Tutar")]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal Tutar
        {
            // Not stored but computed on each read; for example, Miktar 4 and BirimFiyat 25 give
            // 100.
            get
            {
                return Miktar * BirimFiyat;
            }
            // Writing Tutar back-solves BirimFiyat from the current Miktar: 4 and 100 give 25.
            // When Miktar is zero or negative, the write is ignored and Tutar keeps reading Miktar
            // * BirimFiyat. Decimal division can leave a remainder: Miktar 3 with Tutar 100 stores
            // 33.333333333333333333333333333, which reads back as 99.999999999999999999999999999
            // yet shows 100.00 under N2.
            set
            {
                if (Miktar > 0) { BirimFiyat = value / Miktar; }
            }
        }

        [DisplayName("Döviz")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string Doviz { get; set; }

        [DisplayName("Vergi Pointer")]
        [System.ComponentModel.DataAnnotations.
            Editable(false), System.ComponentModel.DataAnnotations.
            Display(Order = -1)]
        public int VergiPointer { get; set; }

        [DisplayName("Depo No")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int DepoNo { get; set; }

        [DisplayName("Depo İsmi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string DepoIsmi { get; set; }

        /// <summary>
        /// Yes/no enum, editable, captioned as whether this is the last loading.
        /// </summary>
        [DisplayName("Son Yükleme Mi?")]
        public ReelClassLibrary.ORTAK.ENUM.EvetHayir SiparisKapat { get; set; }

        /// <summary>
        /// Box dimensions in mm and weights in kg, per their captions; all are editable and
        /// unvalidated, so zero or negative values pass through.
        /// </summary>
        [DisplayName("En (mm)")]
        public decimal StokBoxEn { get; set; }

        [DisplayName("Boy (mm)")]
        public decimal StokBoxBoy { get; set; }
        [DisplayName("Yükseklik (mm)")]
        public decimal StokBoxYukseklik { get; set; }

        [DisplayName("Katsayı")]
        public decimal StokBoxkatsayi { get; set; }

        [DisplayName("Net Ağırlık (Kg)")]
        public decimal StokBoxAgirlik { get; set; }
        [DisplayName("Dara (Kg)")]
        public decimal StokBoxDara { get; set; }

        [DisplayName("SipGuid")]
        [System.ComponentModel.DataAnnotations.
            Editable(false), System.ComponentModel.DataAnnotations.
            Display(Order = -1)]
        public Guid SipGuid { get; set; }
    }
}
