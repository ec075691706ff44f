/*
 * Holds a document as a header object plus a list of line objects; the line type carries
 * DisplayName, Display, DisplayFormat and Editable attributes for any consumer that builds columns
 * from them. Each line computes tutar, kalanmiktar and vergi from its stored quantity, unit price
 * and percentage on every read. Setting tutar works backwards into birimfiyat, so miktar1 must be
 * set first. The header and each line hold their own KaynakDepoNo and ValtavoDepoNo, and nothing
 * here keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class DEPOLAR_ARASI_SEVK_EVRAK
    {
        /// <summary>
        /// Both members start as empty objects, so callers can fill header values or add lines
        /// without a null check; the public setters can still replace them with null.
        /// </summary>
        public DEPOLAR_ARASI_SEVK_EVRAK()
        {
            this.EVRAK_BILGILERI = new DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI();
            this.SATIR_BILGILERI = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
        }
        public DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI EVRAK_BILGILERI { get; set; }
        public List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> SATIR_BILGILERI { get; set; }
    }

    public class DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI
    {
        public string EvrakSeri { get; set; }

        public int EvrakSira { get; set; }

        public DateTime EvrakTarihi { get; set; }

        public bool EskiEvrak { get; set; }

        public string BelgeNo { get; set; }

        public DateTime BelgeTarihi { get; set; }

        public string ProjeKodu { get; set; }

        public string ProjeIsmi { get; set; }

        public string SrmKodu { get; set; }

        public string SrmIsmi { get; set; }

        public int KaynakDepoNo { get; set; }

        public int ValtavoDepoNo { get; set; }

        public int NakliyeDeposu { get; set; }

        public string DepoIsmi { get; set; }

        public DateTime TeslimTarihi { get; set; }
    }

    public class DEPOLAR_ARASI_SEVK_SATIR_BILGILERI
    {
        /// <summary>
        /// In this class, Order = -1 marks the keys, the unit number, the tax fields and the depot
        /// numbers; what a consumer does with -1 depends on how it reads DisplayAttribute.
        /// </summary>
        [DisplayName("Kayıt No")]
        [Display(Order = -1)]
        public Guid recordguid { get; set; }

        [Display(Order = -1)]
        [DisplayName("Evrak Seri")]
        public string evrakseri { get; set; }

        [DisplayName("Evrak Sıra")]
        [Display(Order = -1)]
        public int evraksira { get; set; }

        [DisplayName("Kodu")]
        public string kod { get; set; }

        [DisplayName("İsmi")]
        public string isim { get; set; }

        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal miktar1 { get; set; }

        [DisplayName("Birim No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int birimno { get; set; }

        [DisplayName("Birim")]
        [Editable(false)]
        public string birim1 { get; set; }

        [DisplayName("Miktar-2")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal miktar2 { get; set; }

        [DisplayName("Birim-2")]
        [Editable(false)]
        public string birim2 { get; set; }

        [DisplayName("Miktar-3")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal miktar3 { get; set; }

        [DisplayName("Birim-3")]
        [Editable(false)]
        public string birim3 { get; set; }

        [DisplayName("Miktar-4")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal miktar4 { get; set; }

        [DisplayName("Birim-4")]
        [Editable(false)]
        public string birim4 { get; set; }


        [DisplayName("Birim Fiyat")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal birimfiyat { get; set; }

        /// <summary>
        /// The setter divides the given amount by miktar1 and stores the result in birimfiyat. It
        /// drops the value silently when it is zero or negative or when miktar1 is 0, which also
        /// prevents division by zero. For example, miktar1 4 and tutar 10 give birimfiyat 2.5,
        /// while setting 0 keeps the old price. IRSALIYE_SATIR.Tutar accepts zero instead.
        /// </summary>
        [DisplayName("Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal tutar
        {
            get
            {
                return miktar1 * birimfiyat;
            }
            set
            {
                if (value > 0 && miktar1 != 0)
                {
                    this.birimfiyat = value / miktar1;
                }
            }
        }

        [DisplayName("Proje Kodu")]
        public string ProjeKodu { get; set; }

        [DisplayName("Srm. Merkezi")]
        public string SrmKodu { get; set; }

        [DisplayName("Teslim Miktarı")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal teslimmiktari { get; set; }

        /// <summary>
        /// For example, miktar1 10 and teslimmiktari 4 give 6; nothing clamps the result, so it
        /// goes negative once teslimmiktari exceeds miktar1.
        /// </summary>
        [DisplayName("Kalan Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal kalanmiktar
        {
            get
            {
                return miktar1 - teslimmiktari;
            }
        }

        [DisplayName("Teslim Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime TeslimTarihi { get; set; }

        [DisplayName("Satır Açıklaması")]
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
        /// Multiplies by VergiYuzde as stored, with no division by 100 and no use of VergiOrani: 4
        /// × 2.5 × 0.18 gives 1.8, while a VergiYuzde of 18 would give 180.
        /// </summary>
        [DisplayName("Vergi")]
        [DisplayFormat(DataFormatString = "N2")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal vergi
        {
            get
            {
                return miktar1 * birimfiyat * VergiYuzde;
            }
        }

        [DisplayName("Kaynak Depo No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int KaynakDepoNo { get; set; }

        [DisplayName("Valtavo Depo No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ValtavoDepoNo { get; set; }

        public string NakliyeDurumu { get; set; }
    }
}
