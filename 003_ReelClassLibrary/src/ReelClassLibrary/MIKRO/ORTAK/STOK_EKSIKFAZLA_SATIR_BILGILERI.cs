/*
 * Editable line model whose attributes supply labels, N2 number formatting, and Display(Order =
 * -1) and Editable(false) metadata for whatever grid or form binds it. Most members are plain
 * storage. Only tutar and Vergi are computed, both from miktar1 and birimfiyat, and the setter of
 * tutar writes back into birimfiyat. cins holds a FazlaEksik value.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Remoting.Contexts;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
// Stok Fazla Eksik için model sınıfımız
{
    public class STOK_EKSIKFAZLA_SATIR_BILGILERI
    {

        [DisplayName("Kayıt No"), DataAnnotations.Display(Order = -1)]
        public System.Guid recordguid { get; set; }

        [DisplayName("Kodu")]
        public string kod { get; set; }

        [DisplayName("İsmi")]
        public string isim { get; set; }
        
        [DisplayName("Fazla Eksik")]
        public FazlaEksik cins { get; set; }

        /// <summary>
        /// miktar1 is the quantity that both tutar and Vergi multiply by; miktar2 to miktar4 are
        /// stored only and take part in no calculation here.
        /// </summary>
        [DisplayName("Miktar"), DataAnnotations.DisplayFormat(DataFormatString = "N2")]
        public decimal miktar1 { get; set; }

        /// <summary>
        /// Editable(false) is metadata only; the setter stays public, so code can still assign
        /// birimno and the other members marked this way.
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
        /// The getter returns miktar1 × birimfiyat and stores nothing of its own. The setter
        /// divides into birimfiyat: with miktar1 = 4, setting 100 gives birimfiyat 25, and 100
        /// reads back. With miktar1 = 0 the divisor becomes 1, so birimfiyat becomes 100 but tutar
        /// reads 0. Negative values are ignored and leave birimfiyat unchanged, so set miktar1
        /// before tutar.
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
        /// Read-only product miktar1 × birimfiyat × VergiYuzde with no division, so the scale of
        /// VergiYuzde passes straight through; 4 × 25 × 0.18 gives 18. VergiOrani and VergiPointer
        /// play no part in it.
        /// </summary>
        [DisplayName("Vergi "), DataAnnotations.Display(Order = -1)]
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
        /// Partikod and Lotno carry no DisplayName or DataAnnotations attributes, unlike the other
        /// members.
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
