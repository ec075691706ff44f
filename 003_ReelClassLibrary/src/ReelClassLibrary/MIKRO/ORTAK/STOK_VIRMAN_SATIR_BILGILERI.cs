/*
 * Line of a STOK_VIRMAN_EVRAK, matching STOK_EKSIKFAZLA_SATIR_BILGILERI member for member except
 * that cins is a GIRISCIKIS value. Attributes provide labels, N2 formatting, and Display(Order =
 * -1) and Editable(false) metadata for a binding UI. tutar and Vergi are the only computed
 * members.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.ComponentModel;
using DataAnnotations = System.ComponentModel.DataAnnotations;


namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class STOK_VIRMAN_SATIR_BILGILERI
    {

        [DisplayName("Kayıt No"), DataAnnotations.Display(Order = -1)]
        public System.Guid recordguid { get; set; }

        [DisplayName("Kodu")]
        public string kod { get; set; }

        [DisplayName("İsmi")]
        public string isim { get; set; }

        [DisplayName("Giren Çıkan")]
        public GIRISCIKIS cins { get; set; }

        /// <summary>
        /// miktar1 drives both computed members; miktar2 to miktar4 are stored only and feed no
        /// calculation here.
        /// </summary>
        [DisplayName("Miktar"), DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal miktar1 { get; set; }

        /// <summary>
        /// Editable(false) is metadata only; the public setter still lets code assign birimno and
        /// the other members marked this way.
        /// </summary>
        [DisplayName("Birim No"), DataAnnotations.Display(Order = -1), DataAnnotations.Editable(false)]
        public int birimno { get; set; }

        [DisplayName("Birim"), DataAnnotations.Editable(false)]
        public string birim1 { get; set; }

        [DisplayName("Miktar-2"), DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal miktar2 { get; set; }

        [DisplayName("Birim-2"), DataAnnotations.Editable(false)]
        public string birim2 { get; set; }

        [DisplayName("Miktar-3"), DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal miktar3 { get; set; }

        [DisplayName("Birim-3"), DataAnnotations.Editable(false)]
        public string birim3 { get; set; }

        [DisplayName("Miktar-4"), DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal miktar4 { get; set; }

        [DisplayName("Birim-4"), DataAnnotations.Editable(false)]
        public string birim4 { get; set; }

        [DisplayName("Birim Fiyat"), DataAnnotations.DisplayFormat(DataFormatString = "N2"), DataAnnotations.Display(Order = -1)]
        public decimal birimfiyat { get; set; }

        /// <summary>
        /// Reading gives miktar1 × birimfiyat. Writing sets birimfiyat: with miktar1 = 3, setting
        /// 90 gives birimfiyat 30. With miktar1 = 0 the divisor is 1, so setting 50 makes
        /// birimfiyat 50 while tutar reads 0, and setting miktar1 to 2 afterwards makes tutar 100.
        /// Negative values are ignored, so the order in which quantity and amount are assigned
        /// matters.
        /// </summary>
        [DisplayName("Tutar"), DataAnnotations.DisplayFormat(DataFormatString = "N2"), DataAnnotations.Display(Order = -1)]
        public decimal tutar { get { return miktar1 * birimfiyat; } set { if (value >= 0) birimfiyat = value / (miktar1 == 0 ? 1 : miktar1); } }


        [DisplayName("Doviz No"), DataAnnotations.Display(Order = -1), DataAnnotations.Editable(false)]
        public int DovizNo { get; set; }

        [DisplayName("Vergi Pointer"), DataAnnotations.Display(Order = -1), DataAnnotations.Editable(false)]
        public int VergiPointer { get; set; }

        [DisplayName("Vergi Yüzde"), DataAnnotations.Editable(false), DataAnnotations.DisplayFormat(DataFormatString = "N2"), DataAnnotations.Display(Order = -1)]
        public decimal VergiYuzde { get; set; }

        [DisplayName("Vergi Oranı"), DataAnnotations.Display(Order = -1), DataAnnotations.Editable(false)]
        public decimal VergiOrani { get; set; }

        /// <summary>
        /// Read-only product miktar1 × birimfiyat × VergiYuzde, unscaled: 3 × 30 × 0.08 = 7.2. It
        /// has no setter, so code that assigns it does not compile.
        /// </summary>
        [DisplayName("Vergi"), DataAnnotations.Display(Order = -1)]
        public decimal Vergi { get { return miktar1 * birimfiyat * VergiYuzde; } }

        [DisplayName("Proje Kodu")]
        public string projekodu { get; set; }


        [DisplayName("Srm. Merkezi")]
        public string srmkodu { get; set; }


        [DisplayName("Açıklama")]
        public string Aciklama { get; set; }


        [DisplayName("Depo no"), DataAnnotations.Editable(false), DataAnnotations.Display(Order = -1)]
        public int DepoNo { get; set; }

        /// <summary>
        /// Partikod and Lotno have no attributes at all, unlike the other members.
        /// </summary>
        public string Partikod { get; set; }


        public int Lotno { get; set; }


        [DisplayName("Stok Srm. Merkezi"), DataAnnotations.Display(Order = -1), DataAnnotations.Editable(false)]
        public string stoksrmkodu { get; set; }

        [DisplayName("Ödeme Planı"), DataAnnotations.Display(Order = -1), DataAnnotations.Editable(false)]
        public int OdemePlani { get; set; }

        [DisplayName("Plasiyer Kodu"), DataAnnotations.Display(Order = -1), DataAnnotations.Editable(false)]
        public string PlasiyerKodu { get; set; }
    }
}
