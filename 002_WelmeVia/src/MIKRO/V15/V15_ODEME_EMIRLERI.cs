/*
 * Describes one record as read-write properties, mostly with the sck_ prefix, each tagged with a
 * Description string naming its SQL column type and, for text, its length. It holds no logic of
 * its own; callers set and read the values. Amounts are tagged float but typed decimal, dates are
 * non-nullable DateTime, and small codes are tinyint held as byte.
 */
using TeldaRia;
using System;
using Newtonsoft.Json;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Derives from MIKROBASE and shares the seventeen leading fields, from RECno through special3,
    /// that the mfd_ and muh_ classes in this namespace also start with.
    /// </summary>
    public class V15_ODEME_EMIRLERI : MIKROBASE

    {

        /// <summary>
        /// Empty body: a new instance has 0 in every number and byte, false in every bool, null in
        /// every string and DateTime.MinValue in every date.
        /// </summary>
        public V15_ODEME_EMIRLERI()
        { }
            /// <summary>
            /// The only int* tag in the class; the other int fields are tagged int.
            /// </summary>
            [Description("int*")]
            public int sck_RECno { get; set; }
            [Description("int")]
            public int sck_RECid_DBCno { get; set; }
            [Description("int")]
            public int sck_RECid_RECno { get; set; }
            [Description("int")]
            public int sck_SpecRECno { get; set; }
            [Description("bit")]
            public bool sck_iptal { get; set; }
            [Description("int")]
            public int sck_fileid { get; set; }
            [Description("bit")]
            public bool sck_hidden { get; set; }
            [Description("bit")]
            public bool sck_kilitli { get; set; }
            [Description("bit")]
            public bool sck_degisti { get; set; }
            [Description("int")]
            public int sck_checksum { get; set; }
            [Description("int")]
            public int sck_create_user { get; set; }
            [Description("datetime")]
            public System.DateTime sck_create_date { get; set; }
            [Description("int")]
            public int sck_lastup_user { get; set; }
            [Description("datetime")]
            public System.DateTime sck_lastup_date { get; set; }
            [Description("nvarchar-4")]
            public string sck_special1 { get; set; }
            [Description("nvarchar-4")]
            public string sck_special2 { get; set; }
            [Description("nvarchar-4")]
            public string sck_special3 { get; set; }
            [Description("int")]
            public int sck_firmano { get; set; }
            [Description("int")]
            public int sck_subeno { get; set; }
            /// <summary>
            /// Tinyint maps to byte, so this and the other tinyint codes can hold only 0 to 255.
            /// </summary>
            [Description("tinyint")]
            public byte sck_tip { get; set; }
            [Description("nvarchar-25")]
            public string sck_refno { get; set; }
            [Description("nvarchar-25")]
            public string sck_bankano { get; set; }
            [Description("nvarchar-50")]
            public string sck_borclu { get; set; }
            [Description("nvarchar-40")]
            public string sck_vdaire_no { get; set; }
            /// <summary>
            /// Non-nullable, so when unset it reads as DateTime.MinValue.
            /// </summary>
            [Description("datetime")]
            public System.DateTime sck_vade { get; set; }
            /// <summary>
            /// Tagged float but declared decimal; the same pairing holds for every float-tagged
            /// amount and rate here, including sck_odenen, sck_doviz_kur and the masraf and tutari
            /// fields.
            /// </summary>
            [Description("float")]
            public decimal sck_tutar { get; set; }
            [Description("tinyint")]
            public byte sck_doviz { get; set; }
            [Description("float")]
            public decimal sck_odenen { get; set; }
            [Description("tinyint")]
            public byte sck_degerleme_islendi { get; set; }
            [Description("nvarchar-50")]
            public string sck_banka_adres1 { get; set; }
            [Description("nvarchar-50")]
            public string sck_sube_adres2 { get; set; }
            [Description("nvarchar-15")]
            public string sck_borclu_tel { get; set; }
            [Description("nvarchar-30")]
            public string sck_hesapno_sehir { get; set; }
            [Description("nvarchar-25")]
            public string sck_no { get; set; }
            [Description("datetime")]
            public System.DateTime sck_duzen_tarih { get; set; }
            [Description("tinyint")]
            public byte sck_sahip_cari_cins { get; set; }
            [Description("nvarchar-25")]
            public string sck_sahip_cari_kodu { get; set; }
            [Description("tinyint")]
            public byte sck_sahip_cari_grupno { get; set; }
            [Description("tinyint")]
            public byte sck_nerede_cari_cins { get; set; }
            [Description("nvarchar-25")]
            public string sck_nerede_cari_kodu { get; set; }
            [Description("tinyint")]
            public byte sck_nerede_cari_grupno { get; set; }
            [Description("datetime")]
            public System.DateTime sck_ilk_hareket_tarihi { get; set; }
            [Description("nvarchar-6")]
            public string sck_ilk_evrak_seri { get; set; }
            [Description("int")]
            public int sck_ilk_evrak_sira_no { get; set; }
            [Description("int")]
            public int sck_ilk_evrak_satir_no { get; set; }
            [Description("datetime")]
            public System.DateTime sck_son_hareket_tarihi { get; set; }
            [Description("float")]
            public decimal sck_doviz_kur { get; set; }
            [Description("tinyint")]
            public byte sck_sonpoz { get; set; }
            [Description("tinyint")]
            public byte sck_imza { get; set; }
            [Description("nvarchar-25")]
            public string sck_srmmrk { get; set; }
            [Description("nvarchar-14")]
            public string sck_kesideyeri { get; set; }
            /// <summary>
            /// These three and SckTasra_fl below start with a capital S while every other property
            /// uses lowercase sck_; property names are case-sensitive in C#, so code looking them
            /// up with reflection's GetProperty must use this exact spelling.
            /// </summary>
            [Description("nvarchar-4")]
            public string Sck_TCMB_Banka_kodu { get; set; }
            [Description("nvarchar-8")]
            public string Sck_TCMB_Sube_kodu { get; set; }
            [Description("nvarchar-3")]
            public string Sck_TCMB_il_kodu { get; set; }
            /// <summary>
            /// Named without the underscore after Sck that the other fields use.
            /// </summary>
            [Description("bit")]
            public bool SckTasra_fl { get; set; }
            [Description("nvarchar-25")]
            public string sck_projekodu { get; set; }
            /// <summary>
            /// Each masraf amount is paired with the tinyint field just after it, as sck_masraf1
            /// with sck_masraf1_isleme.
            /// </summary>
            [Description("float")]
            public decimal sck_masraf1 { get; set; }
            [Description("tinyint")]
            public byte sck_masraf1_isleme { get; set; }
            [Description("float")]
            public decimal sck_masraf2 { get; set; }
            [Description("tinyint")]
            public byte sck_masraf2_isleme { get; set; }
            [Description("float")]
            public decimal sck_odul_katkisi_tutari { get; set; }
            [Description("float")]
            public decimal sck_servis_komisyon_tutari { get; set; }
            [Description("float")]
            public decimal sck_erken_odeme_faiz_tutari { get; set; }
            /// <summary>
            /// Each of these three bit flags sits beside the amount with the same name minus
            /// _islendi_fl, for example sck_odul_katkisi_tutari.
            /// </summary>
            [Description("bit")]
            public bool sck_odul_katkisi_tutari_islendi_fl { get; set; }
            [Description("bit")]
            public bool sck_servis_komisyon_tutari_islendi_fl { get; set; }
            [Description("bit")]
            public bool sck_erken_odeme_faiz_tutari_islendi_fl { get; set; }
            [Description("tinyint")]
            public byte sck_kredi_karti_tipi { get; set; }
            /// <summary>
            /// Both taksit counts are plain int, so unlike the tinyint codes they are not limited
            /// to 0 to 255.
            /// </summary>
            [Description("int")]
            public int sck_taksit_sayisi { get; set; }
            [Description("int")]
            public int sck_kacinci_taksit { get; set; }
            [Description("nvarchar-25")]
            public string sck_uye_isyeri_no { get; set; }
            /// <summary>
            /// Tagged nvarchar-16, sixteen characters at most for the column; the string property
            /// itself accepts any length.
            /// </summary>
            [Description("nvarchar-16")]
            public string sck_kredi_karti_no { get; set; }
            /// <summary>
            /// Last property: tagged nvarchar-10, and like the other strings it stays null until
            /// set.
            /// </summary>
            [Description("nvarchar-10")]
            public string sck_provizyon_kodu { get; set; }
    }
}
