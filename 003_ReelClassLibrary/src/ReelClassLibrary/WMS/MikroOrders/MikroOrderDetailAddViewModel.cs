/*
 * Describes one order line for display and entry: identifiers, stock fields, a quantity, pallet
 * unit settings, the pallets built for it and evaluation fields. Three read-only members are
 * derived rather than stored: the palletized total is summed from Pallets on every read, and the
 * missing and excess amounts compare that total with Miktar. The System.ComponentModel attributes
 * supply labels, formats and edit flags as metadata only; this class never reads them.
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
    public class MikroOrderDetailAddViewModel
    {
        /// <summary>
        /// Both lists start empty, so PaletlenenMiktar and the two amounts built on it return 0 on
        /// a fresh object; assigning null to Pallets later makes those reads throw from Sum.
        /// </summary>
        public MikroOrderDetailAddViewModel()
        {
            Birimler = new List<StokBirimleri>();
            Pallets = new List<PalletViewModel>();
        }
        [DisplayName("#")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int Id { get; set; }
        [DisplayName("İşlem Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// CreatedBy and LastModifiedBy are strings here but int in MikroOrderDetailViewModel, so
        /// values cannot be assigned across the two without conversion.
        /// </summary>
        [DisplayName("İşlem Yapan Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string CreatedBy { get; set; }
        [DisplayName("Son Güncellenme Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime? LastModifiedDate { get; set; }
        [DisplayName("Son Güncelleyen Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string LastModifiedBy { get; set; }
        /// <summary>
        /// The Display(Order = -1) attribute on this and later members is metadata only; nothing in
        /// this class acts on it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int? DeletedBy { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public DateTime? DeletedDate { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public bool IsActive { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [DisplayName("MikroOrderId")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int MikroOrderId { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int MikroProformaOrderDetailId { get; set; }
        /// <summary>
        /// These five string members carry no label, format or Editable attribute, unlike most of
        /// the class.
        /// </summary>
        public string SorumlulukMerkezi { get; set; }
        public string SorumlulukMerkeziIsmi { get; set; }
        public string ProjeKodu { get; set; }
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        /// <summary>
        /// Miktar is the target that EksikMiktar and FazlaMiktar compare the palletized total
        /// against; N2 shows it with two decimals.
        /// </summary>
        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal Miktar { get; set; }
        [DisplayName("Birimler")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public List<StokBirimleri> Birimler { get; set; }
        public string PaletBirimi { get; set; }
        [DisplayName("PaletBirimPointer")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int? PaletBirimPointer { get; set; }
        [DisplayName("Palet Sayısı")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public int? PaletSayisi { get; set; }
        [DisplayName("Palet Kat Sayısı")]
        [DisplayFormat(DataFormatString = "N0")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal? PaletKatSayisi { get; set; }
        [DisplayName("Palet Oluşturuldu Mu?")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int? IsPalletCreated { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [DisplayName("StokBirimBarkod")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string StokBirimBarkod { get; set; }
        [DisplayName("Palet Bilgileri")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public List<PalletViewModel> Pallets { get; set; }
        /// <summary>
        /// Adds Quantity1 over all pallets each time it is read, with nothing cached; pallets of 60
        /// and 30 give 90, and no pallets give 0.
        /// </summary>
        [DisplayName("Paletlenen Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal PaletlenenMiktar { get { return Pallets.Sum(x => x.Quantity1); } }
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public string ERPIrsaliyeId { get; set; }
        /// <summary>
        /// Returns Miktar minus the palletized total when the total is lower, otherwise 0. With
        /// Miktar 100 and pallets summing to 90 it returns 10; with pallets summing to 120 it
        /// returns 0.
        /// </summary>
        [DisplayName("Eksik Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal EksikMiktar
        {
            get
            {
                // The comparison is strict, so equal amounts fall through to 0 and neither this
                // member nor FazlaMiktar is positive.
                if (PaletlenenMiktar < Miktar)
                {
                    return Miktar - PaletlenenMiktar;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Mirrors EksikMiktar: the excess of the palletized total over Miktar, otherwise 0. With
        /// Miktar 100 and pallets summing to 120 it returns 20, so at most one of the two amounts
        /// is non-zero.
        /// </summary>
        [DisplayName("Fazla Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        public decimal FazlaMiktar
        {
            get
            {
                if (PaletlenenMiktar > Miktar)
                {
                    return PaletlenenMiktar - Miktar;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// This member and the two below have no Editable(false), unlike most of the class.
        /// UygunOlmayanMiktar is nullable, so an empty value stays null rather than 0.
        /// </summary>
        [DisplayName("Uygun Olmayan Ürün Miktarı")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal? UygunOlmayanMiktar { get; set; }

        [DisplayName("Değerlendirme Sonucu")]
        public DegerlendirmeSonucu DegerlendirmeSonucu { get; set; }

        [DisplayName("Uygun Olmama Nedeni")]
        public string UygunOlmamaNedeni { get; set; }
    }
}
