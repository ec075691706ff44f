/*
 * Holds one wide record as public auto-properties deriving from MIKROBASE, each tagged with a
 * column type through a Description attribute, and has no methods. After the shared leading block
 * come text and int fields, tinyint fields, float-tagged amounts held as decimal, a long run of
 * nvarchar-40 fields and bit flags. A second group follows whose names insert ufrs into earlier
 * names. Its amount triple, tinyint, rate, flag and eleven nvarchar-40 fields each have an earlier
 * counterpart. The class does not link or compute between the two groups, so each value is set on
 * its own.
 */
using System;

namespace WelmeVia.MIKRO.V14
{
    public class V14_DEMIRBASLAR : MIKROBASE
    {
        /// <summary>
        /// Only this property is tagged int*, and it reads 0 until set.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int dem_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime dem_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime dem_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string dem_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string dem_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string dem_special3 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_kod { get; set; }

        /// <summary>
        /// dem_firmano and dem_subeno are plain ints that read 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int dem_firmano { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_subeno { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string dem_isim { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string dem_aciklama { get; set; }

        /// <summary>
        /// tinyint fields become byte, with a range of 0 to 255. An unchecked (byte) cast of 256
        /// stores 0.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte dem_doviz_cinsi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte dem_vergi { get; set; }

        /// <summary>
        /// Tagged float but typed decimal, so a double must be cast in explicitly. A double beyond
        /// decimal's range makes that cast throw OverflowException.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal dem_amortoran { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte dem_amortip { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string dem_birim { get; set; }

        /// <summary>
        /// A non-nullable DateTime that reads DateTime.MinValue until set. It is followed by
        /// dem_fatura_seri (nvarchar-6) and dem_fatura_sira (int).
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime dem_fatura_tarihi { get; set; }

        [System.ComponentModel.Description("nvarchar-6")]
        public string dem_fatura_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int dem_fatura_sira { get; set; }

        /// <summary>
        /// dem_tutar, dem_tutar_alternatif and dem_tutar_orjinal form a triple that dem_ufrstutar,
        /// dem_ufrstutar_alternatif and dem_ufrstutar_orjinal repeat further down. Nothing here
        /// derives one from another, so each of the six is assigned on its own.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal dem_tutar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal dem_tutar_alternatif { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal dem_tutar_orjinal { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal dem_miktar { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_dagankodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_sozlesmekodu { get; set; }

        /// <summary>
        /// This run of nvarchar-40 fields, from dem_muh_kodu to dem_yatirimtes_muhkod, is eleven
        /// long, and each field has a later ufrsfark counterpart in the same order. Several names
        /// here are cut short (dem_maliyet_artis_mu, dem_satis_zarar_muhk, dem_SermEkgmStsKaz_m)
        /// while their counterparts are not, so pairing the two runs by name needs an explicit map
        /// rather than a string rule.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_muh_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_birik_amort_muh { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_ydf_muh_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_amorgider_muhkod { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_maliyet_artis_mu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_satis_kar_muhkod { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_satis_zarar_muhk { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_yeni_fon_muhkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_SermEkgmStsKaz_m { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_amorgidkar_muhkod { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_yatirimtes_muhkod { get; set; }

        /// <summary>
        /// These two nvarchar-25 fields sit between the nvarchar-40 run and the flags, and neither
        /// has a ufrs counterpart.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_amort_masraf_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_isl_demirbas_kodu { get; set; }

        /// <summary>
        /// The six flags from here to dem_tesfik_fl are bools that read false until set. Of these
        /// six, only dem_kistas_fl has a ufrs counterpart, dem_ufrskistas_fl.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool dem_makinatesis_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_emlak_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_izdusum_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_yeni_degyo_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_kistas_fl { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_tesfik_fl { get; set; }

        /// <summary>
        /// Float-tagged and decimal-typed like the other amounts, with the same cast rule on
        /// assignment from double.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal dem_atikizdeger_dusu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_zimmetyeri { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_zimmetcaripers { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_grupkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_SrmmMrkKodu { get; set; }

        /// <summary>
        /// The last tinyint before the ufrs group, a byte that reads 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte dem_enf_tabii { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_muhgrup_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string dem_mkod_artik { get; set; }

        /// <summary>
        /// This field, dem_altfaydali_omur_kodu below and dem_ufrs_omur_kodu in the ufrs group all
        /// share the nvarchar-25 tag.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_faydaliOmur_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_ProjeKodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_altfaydali_omur_kodu { get; set; }

        /// <summary>
        /// dem_alternatif_amortoran and dem_ufrsamortoran sit apart from dem_amortoran but share
        /// its float tag and decimal type.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal dem_alternatif_amortoran { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal dem_ufrstutar { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal dem_ufrstutar_alternatif { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal dem_ufrstutar_orjinal { get; set; }

        /// <summary>
        /// The ufrs counterpart of dem_amortip, also a byte in the range 0 to 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte dem_ufrsamortip { get; set; }


        [System.ComponentModel.Description("nvarchar-25")]
        public string dem_ufrs_omur_kodu { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal dem_ufrsamortoran { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_ufrskistas_fl { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_ufrsfark_muh_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_birik_amort_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_ydf_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_amorgider_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_maliyet_artis_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_satis_kar_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_satis_zarar_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_yeni_fon_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_SermEkgmStsKaz_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_amorgidkar_ufrsfark_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string dem_yatirimtes_ufrsfark_kodu { get; set; }

        /// <summary>
        /// The last two fields have no ufrs counterpart: a decimal amount that needs a cast from
        /// double, and a bool flag that reads false when unset.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal dem_otv_tutar { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool dem_otv_maliyete_eklensin_fl { get; set; }
    }
}
