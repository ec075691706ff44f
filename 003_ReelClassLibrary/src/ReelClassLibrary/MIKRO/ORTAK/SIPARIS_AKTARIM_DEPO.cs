/*
 * Holds one stock row for order transfer with display metadata for a grid. Most fields are
 * read-only. ProjeKodu, Miktar and SonCikisFiyati are the inputs that can be edited. Two values
 * are computed on each read: the quantity on hand after open orders, and the line amount from
 * quantity and last exit price.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class SIPARIS_AKTARIM_DEPO
    {
        [DisplayName("Stok Kodu")]
        [Editable(false)]
        public string StokKodu { get; set; }
        [DisplayName("Stok İsmi")]
        [Editable(false)]
        public string StokIsmi { get; set; }
        [DisplayName("Pasif")]
        [Editable(false)]
        public bool Pasif { get; set; }
        [DisplayName("Alıcı Stok Kodu")]
        [Editable(false)]
        public string MultiKod { get; set; }
        [DisplayName("Açık Sipariş Miktarı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal AcikSiparisMiktari { get; set; }
        [DisplayName("Gebze Depo Miktarı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal GebzeMiktar { get; set; }
        /// <summary>
        /// GebzeMiktar minus AcikSiparisMiktari, e.g. 100 in the depot with 30 on open orders gives
        /// 70. It goes negative when open orders exceed the depot quantity.
        /// </summary>
        [DisplayName("Eldeki Miktar")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal EldekiMiktar { get { return this.GebzeMiktar - this.AcikSiparisMiktari; } }
        [DisplayName("İstenilen Miktar")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal SiparisMiktar { get; set; }

        [DisplayName("Proje Kodu")]
        public string ProjeKodu { get; set; }
        [DisplayName("Miktar")]
        public decimal Miktar { get; set; }
        [DisplayName("Son Çıkış Fiyatı")]
        [DisplayFormat(DataFormatString = "N3")]
        public decimal SonCikisFiyati { get; set; }
        /// <summary>
        /// Recomputed from Miktar and SonCikisFiyati on every read, e.g. 5 × 2.500 = 12.500, so it
        /// follows edits to either input.
        /// </summary>
        [DisplayName("Tutar")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N3")]
        public decimal Tutar { get { return this.Miktar * this.SonCikisFiyati; } }
    }
}
