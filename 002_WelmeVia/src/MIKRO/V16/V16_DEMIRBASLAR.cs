/*
 * Carries one DEMIRBASLAR row as a flat set of typed auto-properties, with no methods beyond the
 * constructor. The Description strings name SQL types and the property types follow them: bit as
 * bool, int as int, tinyint as byte, datetime as DateTime, nvarchar as string, uniqueidentifier as
 * Guid, and every float column as decimal. The class opens with the same sixteen bookkeeping
 * columns, through dem_special3, that the other row classes here hold under their own prefixes.
 * The asset columns come after them, and many of these form parallel groups that differ only by a
 * suffix or by an inserted ufrs or ufrsfark.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the DEMIRBASLAR table in ERP version 16: the columns of the Ortak DEMIRBASLAR class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_DEMIRBASLAR : MIKROBASE
    {
        /// <summary>
        /// Only chains to the base constructor; every property keeps its CLR default until set, so
        /// strings are null and numbers are zero.
        /// </summary>
        public V16_DEMIRBASLAR() : base()
        {
        }

        /// <summary>
        /// The asterisk appears on this one Guid only; the Description is a plain string attribute
        /// and nothing in this class reads it.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid dem_Guid { get; set; }

        [Description("int")]
        public int dem_DBCno { get; set; }

        [Description("int")]
        public int dem_SpecRECno { get; set; }

        [Description("bit")]
        public bool dem_iptal { get; set; }

        [Description("int")]
        public int dem_fileid { get; set; }

        [Description("bit")]
        public bool dem_hidden { get; set; }

        [Description("bit")]
        public bool dem_kilitli { get; set; }

        [Description("bit")]
        public bool dem_degisti { get; set; }

        [Description("int")]
        public int dem_checksum { get; set; }

        /// <summary>
        /// The user columns are typed int and each is followed by its datetime partner, create with
        /// create and lastup with lastup.
        /// </summary>
        [Description("int")]
        public int dem_create_user { get; set; }

        /// <summary>
        /// An unset DateTime is DateTime.MinValue, which lies before the earliest value SQL
        /// Server's datetime type accepts, so a row whose dates were never assigned carries values
        /// that column type cannot hold.
        /// </summary>
        [Description("datetime")]
        public DateTime dem_create_date { get; set; }

        [Description("int")]
        public int dem_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime dem_lastup_date { get; set; }

        /// <summary>
        /// The three special columns are nvarchar-4; a C# string has no length cap, so the width in
        /// the Description is kept only on the database side, where SQL Server under its default
        /// settings rejects a longer value on insert instead of cutting it.
        /// </summary>
        [Description("nvarchar-4")]
        public string dem_special1 { get; set; }

        [Description("nvarchar-4")]
        public string dem_special2 { get; set; }

        [Description("nvarchar-4")]
        public string dem_special3 { get; set; }

        /// <summary>
        /// dem_kod is nvarchar-25, the width most code columns in this class share; the two
        /// nvarchar-127 columns further down are the widest.
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_kod { get; set; }

        [Description("int")]
        public int dem_firmano { get; set; }

        [Description("int")]
        public int dem_subeno { get; set; }

        [Description("nvarchar-50")]
        public string dem_isim { get; set; }

        [Description("nvarchar-50")]
        public string dem_aciklama { get; set; }

        /// <summary>
        /// tinyint codes such as this one are plain bytes with no enum or range check here, so any
        /// value from 0 to 255 is accepted as it comes.
        /// </summary>
        [Description("tinyint")]
        public byte dem_doviz_cinsi { get; set; }

        [Description("tinyint")]
        public byte dem_vergi { get; set; }

        /// <summary>
        /// SQL float is a binary double with about 15 significant digits, held here as decimal;
        /// Convert.ToDecimal on a double keeps at most 15 significant digits and throws
        /// OverflowException beyond decimal's range, roughly 7.9e28.
        /// </summary>
        [Description("float")]
        public decimal dem_amortoran { get; set; }

        [Description("tinyint")]
        public byte dem_amortip { get; set; }

        [Description("nvarchar-10")]
        public string dem_birim { get; set; }

        [Description("datetime")]
        public DateTime dem_fatura_tarihi { get; set; }

        [Description("nvarchar-20")]
        public string dem_fatura_seri { get; set; }

        [Description("int")]
        public int dem_fatura_sira { get; set; }

        /// <summary>
        /// Opens the tutar, tutar_alternatif, tutar_orjinal triplet; the same three-way split
        /// recurs for ufrstutar and, with ana, alt and orj endings, for itfa_bedeli, kkeg_bedel and
        /// both yenileme_fonu_bedeli sets, every member typed decimal.
        /// </summary>
        [Description("float")]
        public decimal dem_tutar { get; set; }

        [Description("float")]
        public decimal dem_tutar_alternatif { get; set; }

        [Description("float")]
        public decimal dem_tutar_orjinal { get; set; }

        [Description("float")]
        public decimal dem_miktar { get; set; }

        [Description("nvarchar-25")]
        public string dem_dagankodu { get; set; }

        [Description("nvarchar-25")]
        public string dem_sozlesmekodu { get; set; }

        /// <summary>
        /// Thirteen nvarchar-40 columns run from here to dem_kkeg_muh_kodu, and the thirteen
        /// ufrsfark columns further down repeat them in the same order; spellings such as
        /// dem_maliyet_artis_mu and dem_satis_zarar_muhk stay as they are, since a copy by name
        /// matches only identical names.
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_muh_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_birik_amort_muh { get; set; }

        [Description("nvarchar-40")]
        public string dem_ydf_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string dem_amorgider_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string dem_maliyet_artis_mu { get; set; }

        [Description("nvarchar-40")]
        public string dem_satis_kar_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string dem_satis_zarar_muhk { get; set; }

        [Description("nvarchar-40")]
        public string dem_yeni_fon_muhkodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_SermEkgmStsKaz_m { get; set; }

        [Description("nvarchar-40")]
        public string dem_amorgidkar_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string dem_yatirimtes_muhkod { get; set; }

        [Description("nvarchar-40")]
        public string dem_muh_kodu_kkeg { get; set; }

        [Description("nvarchar-40")]
        public string dem_kkeg_muh_kodu { get; set; }

        /// <summary>
        /// These masraf and demirbas code columns are nvarchar-25, narrower than the nvarchar-40
        /// runs beside them, so a value that fits one width need not fit the other.
        /// </summary>
        [Description("nvarchar-25")]
        public string dem_amort_masraf_kodu { get; set; }

        [Description("nvarchar-25")]
        public string dem_amort_masraf_kodu_kkeg { get; set; }

        [Description("nvarchar-25")]
        public string dem_yenileme_fonu_masraf_kodu { get; set; }

        [Description("nvarchar-25")]
        public string dem_isl_demirbas_kodu { get; set; }

        /// <summary>
        /// Each column ending in _fl in this class is a bit held as bool, and like every non-string
        /// property here it has no way to carry NULL.
        /// </summary>
        [Description("bit")]
        public bool dem_makinatesis_fl { get; set; }

        [Description("bit")]
        public bool dem_emlak_fl { get; set; }

        [Description("bit")]
        public bool dem_izdusum_fl { get; set; }

        [Description("bit")]
        public bool dem_yeni_degyo_fl { get; set; }

        [Description("bit")]
        public bool dem_kistas_fl { get; set; }

        [Description("bit")]
        public bool dem_tesfik_fl { get; set; }

        [Description("float")]
        public decimal dem_atikizdeger_dusu { get; set; }

        [Description("nvarchar-25")]
        public string dem_zimmetyeri { get; set; }

        [Description("nvarchar-25")]
        public string dem_zimmetcaripers { get; set; }

        [Description("nvarchar-25")]
        public string dem_grupkodu { get; set; }

        [Description("nvarchar-25")]
        public string dem_SrmmMrkKodu { get; set; }

        /// <summary>
        /// dem_enf_tabii is a tinyint, not a bit like the flags above, so it holds a byte code
        /// rather than true or false.
        /// </summary>
        [Description("tinyint")]
        public byte dem_enf_tabii { get; set; }

        [Description("nvarchar-25")]
        public string dem_muhgrup_kodu { get; set; }

        [Description("nvarchar-10")]
        public string dem_mkod_artik { get; set; }

        [Description("nvarchar-25")]
        public string dem_faydaliOmur_kodu { get; set; }

        [Description("nvarchar-25")]
        public string dem_ProjeKodu { get; set; }

        [Description("nvarchar-25")]
        public string dem_altfaydali_omur_kodu { get; set; }

        [Description("float")]
        public decimal dem_alternatif_amortoran { get; set; }

        [Description("float")]
        public decimal dem_ufrstutar { get; set; }

        [Description("float")]
        public decimal dem_ufrstutar_alternatif { get; set; }

        [Description("float")]
        public decimal dem_ufrstutar_orjinal { get; set; }

        /// <summary>
        /// dem_ufrsamortip, dem_ufrs_omur_kodu, dem_ufrsamortoran and dem_ufrskistas_fl repeat the
        /// types of dem_amortip, dem_faydaliOmur_kodu, dem_amortoran and dem_kistas_fl under ufrs
        /// names.
        /// </summary>
        [Description("tinyint")]
        public byte dem_ufrsamortip { get; set; }

        [Description("nvarchar-25")]
        public string dem_ufrs_omur_kodu { get; set; }

        [Description("float")]
        public decimal dem_ufrsamortoran { get; set; }

        [Description("bit")]
        public bool dem_ufrskistas_fl { get; set; }

        /// <summary>
        /// Mirror of dem_muh_kodu; the run ends at dem_kkeg_ufrsfark_kodu, which mirrors
        /// dem_kkeg_muh_kodu.
        /// </summary>
        [Description("nvarchar-40")]
        public string dem_ufrsfark_muh_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_birik_amort_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_ydf_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_amorgider_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_maliyet_artis_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_satis_kar_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_satis_zarar_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_yeni_fon_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_SermEkgmStsKaz_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_amorgidkar_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_yatirimtes_ufrsfark_kodu { get; set; }

        [Description("nvarchar-40")]
        public string dem_ufrsfark_muh_kodu_kkeg { get; set; }

        [Description("nvarchar-40")]
        public string dem_kkeg_ufrsfark_kodu { get; set; }

        [Description("float")]
        public decimal dem_otv_tutar { get; set; }

        [Description("bit")]
        public bool dem_otv_maliyete_eklensin_fl { get; set; }

        [Description("bit")]
        public bool dem_kdv_maliyete_eklensin_fl { get; set; }

        [Description("nvarchar-25")]
        public string dem_GtipNo { get; set; }

        [Description("nvarchar-25")]
        public string dem_AmortismanGiderTuru { get; set; }

        /// <summary>
        /// The two nvarchar-127 columns are the widest strings in this class.
        /// </summary>
        [Description("nvarchar-127")]
        public string dem_DefterBeyanId { get; set; }

        [Description("nvarchar-127")]
        public string dem_DefterBeyanDevirFisiId { get; set; }

        /// <summary>
        /// The ana, alt and orj versions of one amount sit side by side; writing one does not touch
        /// the other two, so any link between them is kept by the caller.
        /// </summary>
        [Description("float")]
        public decimal dem_itfa_bedeli_ana { get; set; }

        [Description("float")]
        public decimal dem_itfa_bedeli_alt { get; set; }

        [Description("float")]
        public decimal dem_itfa_bedeli_orj { get; set; }

        [Description("float")]
        public decimal dem_kkeg_bedel_ana { get; set; }

        [Description("float")]
        public decimal dem_kkeg_bedel_alt { get; set; }

        [Description("float")]
        public decimal dem_kkeg_bedel_orj { get; set; }

        [Description("tinyint")]
        public byte dem_binek_oto_sinifi { get; set; }

        [Description("nvarchar-25")]
        public string dem_isl_demirbas_kodu_kkeg { get; set; }

        [Description("nvarchar-15")]
        public string dem_aracplaka { get; set; }

        [Description("bit")]
        public bool dem_satis_kari_yenileme_fonuna_fl { get; set; }

        [Description("float")]
        public decimal dem_yenileme_fonu_bedeli_ana { get; set; }

        [Description("float")]
        public decimal dem_yenileme_fonu_bedeli_alt { get; set; }

        [Description("float")]
        public decimal dem_yenileme_fonu_bedeli_orj { get; set; }

        /// <summary>
        /// The yenileme_fonu_bedeli triplet is repeated with an _ufrs ending, giving six decimal
        /// columns for the same three-way split.
        /// </summary>
        [Description("float")]
        public decimal dem_yenileme_fonu_bedeli_ana_ufrs { get; set; }

        [Description("float")]
        public decimal dem_yenileme_fonu_bedeli_alt_ufrs { get; set; }

        [Description("float")]
        public decimal dem_yenileme_fonu_bedeli_orj_ufrs { get; set; }

        [Description("tinyint")]
        public byte dem_VUK530_duzeltmesine_tabii { get; set; }

        [Description("tinyint")]
        public byte dem_nitelik { get; set; }

        /// <summary>
        /// SQL Server datetime stores time in steps of about 3.33 milliseconds while DateTime
        /// counts 100-nanosecond ticks, so a value written and read back can return rounded.
        /// </summary>
        [Description("datetime")]
        public DateTime dem_VUK530_duzeltme_tarihi { get; set; }

        [Description("datetime")]
        public DateTime dem_VUKEnf_tabi_oldugu_tarih { get; set; }

        [Description("tinyint")]
        public byte dem_rrofm_yontemi { get; set; }

        [Description("float")]
        public decimal dem_rkredi_anapara_tutari { get; set; }

        [Description("float")]
        public decimal dem_rkredi_faiz_tutari { get; set; }

        [Description("datetime")]
        public DateTime dem_rkredi_kullanim_tarihi { get; set; }

        [Description("datetime")]
        public DateTime dem_rkredi_kapanis_tarihi { get; set; }

        [Description("float")]
        public decimal dem_rrofm_tutari_manuel { get; set; }

        [Description("bit")]
        public bool dem_ydf_sermayeye_eklendi_fl { get; set; }

        /// <summary>
        /// dem_hangi_mevzuat and dem_hangi_mevzuat_ufrs close the class as a tinyint pair, one more
        /// case of a column repeated under a ufrs name.
        /// </summary>
        [Description("tinyint")]
        public byte dem_hangi_mevzuat { get; set; }

        [Description("tinyint")]
        public byte dem_hangi_mevzuat_ufrs { get; set; }
    }
}
