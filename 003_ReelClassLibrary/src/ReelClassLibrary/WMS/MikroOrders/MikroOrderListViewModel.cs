/*
 * Describes one flattened row that joins an order's header fields (document, party, ramp, driver,
 * vehicle and approval data) with the fields of one of its detail lines and that line's pallets.
 * Most members are marked Editable(false); the selection flag and the two evaluation fields are
 * the ones left open for input. Only PaletlenenMiktar is derived, summed from Pallets on every
 * read, while the missing and excess amounts are plain stored values here.
 */
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS.Pallets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderListViewModel
    {
        /// <summary>
        /// Only Pallets is created up front, so PaletlenenMiktar reads 0 on a new row; setting
        /// Pallets to null makes that read throw from Sum.
        /// </summary>
        public MikroOrderListViewModel()
        {
            Pallets = new List<PalletViewModel>();
        }
        [DisplayName("#")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int Id { get; set; }
        /// <summary>
        /// IsSelected has no Editable(false), so it is one of the few members left editable; it is
        /// plain state with no effect inside this class.
        /// </summary>
        [DisplayName("Seç")]
        public bool IsSelected { get; set; }
        /// <summary>
        /// CreatedBy is a string here while MikroOrderViewModel uses int, so the value cannot be
        /// assigned directly between them.
        /// </summary>
        [DisplayName("İşlem Yapan Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string CreatedBy { get; set; }
        [DisplayName("İşlem Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// SiparisCinsi uses the same MikroProformaOrderSiparisCinsi enum as MikroOrderViewModel,
        /// so it maps across without conversion.
        /// </summary>
        [DisplayName("Sipariş Cinsi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public MikroProformaOrderSiparisCinsi SiparisCinsi { get; set; }
        [DisplayName("Evrak Seri")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string EvrakSeri { get; set; }
        [DisplayName("Evrak Sıra")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int EvrakSira { get; set; }
        /// <summary>
        /// EvrakTarihi and BelgeTarihi have no DisplayFormat, unlike CreatedDate, so no display
        /// format is declared for them.
        /// </summary>
        [DisplayName("Evrak Tarihi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime EvrakTarihi { get; set; }
        [DisplayName("Belge Numarası")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string BelgeNumarasi { get; set; }
        [DisplayName("Belge Tarihi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime BelgeTarihi { get; set; }
        [DisplayName("Cari Kod")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string CariKod { get; set; }
        [DisplayName("Cari Unvan")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string CariUnvan { get; set; }
        [DisplayName("Depo No")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int DepoNo { get; set; }
        [DisplayName("ETTN")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string ETTN { get; set; }
        /// <summary>
        /// RampaNo, RampaGiris and RampaCikis are non-nullable, so a row with no ramp data still
        /// holds 0 and DateTime.MinValue.
        /// </summary>
        [DisplayName("Rampa No")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int RampaNo { get; set; }
        [DisplayName("Yük Tipi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string YukTipi { get; set; }
        [DisplayName("Rampa Giriş")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime RampaGiris { get; set; }
        [DisplayName("Rampa Çıkış")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime RampaCikis { get; set; }
        [DisplayName("İşlem Yapan Sorumlu")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string IslemYapanSorumlu { get; set; }
        [DisplayName("Teslim Alan Sorumlu")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string TeslimAlanSorumlu { get; set; }
        [DisplayName("Sürücü TCNo")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string SurucuTCNo { get; set; }
        [DisplayName("Sürücü Adı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string SurucuAdi { get; set; }
        [DisplayName("Sürücü Soyadı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string SurucuSoyadi { get; set; }
        [DisplayName("Sürücü Cep")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string SurucuCep { get; set; }
        [DisplayName("Araç Plaka")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string AracPlaka { get; set; }
        [DisplayName("Araç Tipi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string AracTipi { get; set; }
        /// <summary>
        /// IsEirsaliye uses the EvetHayir enum rather than bool, the same as in
        /// MikroOrderViewModel.
        /// </summary>
        [DisplayName("E-irsaliye mi?")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public EvetHayir IsEirsaliye { get; set; }
        /// <summary>
        /// From here to Miktar the members describe one detail line; the MikroOrderDetail audit
        /// fields are kept apart from the header's CreatedBy and CreatedDate so both sets sit side
        /// by side in one row.
        /// </summary>
        [DisplayName("Mikro Order Detail Id")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int MikroOrderDetailId { get; set; }
        /// <summary>
        /// These four line audit members carry Display(Order = -1) as extra metadata; nothing in
        /// this class reads it.
        /// </summary>
        [DisplayName("MikroOrderDetailCreatedDate")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public DateTime MikroOrderDetailCreatedDate { get; set; }
        [DisplayName("MikroOrderDetailCreatedBy")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public string MikroOrderDetailCreatedBy { get; set; }
        [DisplayName("MikroOrderDetailLastModifiedDate")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public DateTime? MikroOrderDetailLastModifiedDate { get; set; }
        [DisplayName("MikroOrderDetailLastModifiedBy")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public string MikroOrderDetailLastModifiedBy { get; set; }
        [DisplayName("Mikro Proforma Order Detail Id")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int MikroProformaOrderDetailId { get; set; }
        [DisplayName("Sorumluluk Merkezi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string SorumlulukMerkezi { get; set; }
        [DisplayName("Sorumluluk Merkezi Ismi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string SorumlulukMerkeziIsmi { get; set; }
        [DisplayName("Proje Kodu")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string ProjeKodu { get; set; }
        [DisplayName("Stok Kodu")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string StokKodu { get; set; }
        [DisplayName("Stok Ismi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string StokIsmi { get; set; }
        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal Miktar { get; set; }
        /// <summary>
        /// PaletBirimPointer is a nullable int, so a line without a pallet unit can leave it null
        /// rather than 0.
        /// </summary>
        [DisplayName("Palet Bilgileri")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int? PaletBirimPointer { get; set; }
        [DisplayName("Palet Birimi")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string PaletBirimi { get; set; }
        /// <summary>
        /// PaletKatSayisi has no DisplayFormat here, while MikroOrderDetailAddViewModel declares N0
        /// for the same member.
        /// </summary>
        [DisplayName("Palet Kat Sayısı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal? PaletKatSayisi { get; set; }
        [DisplayName("Palet Sayısı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int? PaletSayisi { get; set; }
        /// <summary>
        /// IsPalletCreated is a nullable int rather than a bool, so besides null it can take any
        /// integer; this class gives no meaning to particular values.
        /// </summary>
        [DisplayName("Palet Oluşturuldu Mu?")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int? IsPalletCreated { get; set; }
        [DisplayName("Palet Bilgileri")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public List<PalletViewModel> Pallets { get; set; }
        /// <summary>
        /// Recomputed on every read by adding Quantity1 across Pallets; pallets of 40, 40 and 20
        /// give 100, and no pallets give 0.
        /// </summary>
        [DisplayName("Paletlenen Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal PaletlenenMiktar { get { return Pallets.Sum(x => x.Quantity1); } }
        /// <summary>
        /// Unlike in MikroOrderDetailAddViewModel, EksikMiktar and FazlaMiktar are stored and
        /// nullable here, so they do not follow changes to Pallets or Miktar; they hold whatever
        /// was assigned, null by default.
        /// </summary>
        [DisplayName("Eksik Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal? EksikMiktar { get; set; }
        [DisplayName("Fazla Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal? FazlaMiktar { get; set; }
        /// <summary>
        /// UygunOlmayanMiktar is Editable(false) here, while MikroOrderDetailAddViewModel leaves it
        /// open for input.
        /// </summary>
        [DisplayName("Uygun Olmayan Ürün Miktarı")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal? UygunOlmayanMiktar { get; set; }
        /// <summary>
        /// DegerlendirmeSonucu and UygunOlmamaNedeni are the only members explicitly marked
        /// Editable(true). DegerlendirmeSonucu is a non-nullable enum, so an unset row holds the
        /// enum's default value of 0.
        /// </summary>
        [DisplayName("Değerlendirme Sonucu")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public DegerlendirmeSonucu DegerlendirmeSonucu { get; set; }
        [DisplayName("Uygun Olmama Nedeni")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string UygunOlmamaNedeni { get; set; }
        [DisplayName("Onaylandı Mı?")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public bool OnayDurumu { get; set; }
        /// <summary>
        /// OnaylamaTarihi is nullable here, unlike in MikroOrderViewModel, and its dd.MM.yyyy
        /// format shows only the date, without the time that the other dates here include.
        /// </summary>
        [DisplayName("Onaylama Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime? OnaylamaTarihi { get; set; }
        /// <summary>
        /// OnaylayanUserName is a string, while MikroOrderViewModel stores OnaylayanUserId as an
        /// int.
        /// </summary>
        [DisplayName("Onaylayan Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string OnaylayanUserName { get; set; }
    }
}
