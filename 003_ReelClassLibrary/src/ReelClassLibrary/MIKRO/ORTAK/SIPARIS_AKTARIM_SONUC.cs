/*
 * Describes a transfer result per stock item together with its per-project details. Each stock row
 * owns a list of PROJEDETAY entries. The constructor creates that list, and each detail computes
 * its order amount from quantity and unit price on read.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class SIPARIS_AKTARIM_SONUC
    {
        public SIPARIS_AKTARIM_SONUC()
        {
            // Starts with an empty list so details can be added right after construction;
            // assigning the property later can still replace it.
            this.Details = new List<PROJEDETAY>();
        }
        [DisplayName("Stok Kodu")]
        [Editable(false)]
        public string StokKodu { get; set; }
        [DisplayName("Stok İsmi")]
        [Editable(false)]
        public string StokIsmi { get; set; }
        [DisplayName("Alıcı Stok Kodu")]
        [Editable(false)]
        public string MultiKod { get; set; }
        [DisplayName("Miktar")]
        [Editable(false)]
        public decimal Miktar { get; set; }
        [DisplayName("Proje Depo Detay")]
        public List<PROJEDETAY> Details { get; set; }
    }

    public class PROJEDETAY
    {
        [DisplayName("Proje Kodu")]
        [Editable(false)]
        public string ProjeKodu { get; set; }
        [DisplayName("Proje Adı")]
        [Editable(false)]
        public string ProjeIsmi { get; set; }
        [DisplayName("Proje Açılış Tarihi")]
        [Editable(false)]
        public DateTime ProjeCreateDate { get; set; }
        [DisplayName("Son Satış Fiyatı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal SonCikisFiyati { get; set; }
        [DisplayName("Ixriro Depo Miktarı")]
        [Editable(false)]
        public decimal IxriroMiktar { get; set; }
        [DisplayName("Gebze Depo Miktarı")]
        [Editable(false)]
        public decimal GebzeMiktar { get; set; }
        [DisplayName("Miktar")]
        public decimal SiparisMiktari { get; set; }
        [DisplayName("Birim Fiyat")]
        public decimal SiparisBirimFiyat { get; set; }
        /// <summary>
        /// Computed on each read, e.g. 4 × 12.50 = 50.00, so it follows edits to SiparisMiktari or
        /// SiparisBirimFiyat.
        /// </summary>
        [DisplayName("Birim Fiyat")]
        public decimal SiparisTutar { get { return this.SiparisMiktari * this.SiparisBirimFiyat; } }
    }
}
