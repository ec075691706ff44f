/*
 * Holds one record as auto-properties with the "his_" prefix, each tagged with a Description
 * naming its SQL column type and, for text, a length. It inherits from MIKROBASE and adds no
 * methods, so it only carries values between whatever code fills and reads it. The first block
 * mirrors the common fields of the other two classes, and the rest is mostly nvarchar-40 code
 * strings plus a few byte, int and decimal settings.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    public class V17_MASRAF_HESAPLARI : MIKROBASE
    {
		/// <summary>
		/// The empty constructor leaves strings null and value-type properties at their defaults,
		/// so an unset his_dovcinsi or his_KDV reads as 0.
		/// </summary>
		public V17_MASRAF_HESAPLARI()
        {

        }
        [Description("uniqueidentifier*")]
        public System.Guid his_Guid { get; set; }
        [Description("int")]
        public Int32 his_DBCno { get; set; }
        /// <summary>
        /// This property is spelled his_Spec_Rec_no, unlike the SpecRecno used in the kon_ and mak_
        /// classes. Code that builds property names from a prefix plus a shared suffix will not
        /// find it under that pattern.
        /// </summary>
        [Description("int")]
        public Int32 his_Spec_Rec_no { get; set; }
        [Description("bit")]
        public Boolean his_iptal { get; set; }
        [Description("int")]
        public Int32 his_fileid { get; set; }
        [Description("bit")]
        public Boolean his_hidden { get; set; }
        [Description("bit")]
        public Boolean his_kilitli { get; set; }
        [Description("bit")]
        public Boolean his_degisti { get; set; }
        [Description("int")]
        public Int32 his_checksum { get; set; }
        [Description("int")]
        public Int32 his_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime his_create_date { get; set; }
        [Description("int")]
        public Int32 his_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime his_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string his_special1 { get; set; }
        [Description("nvarchar-127")]
        public string his_special2 { get; set; }
        [Description("nvarchar-127")]
        public string his_special3 { get; set; }
        [Description("int")]
        public Int32 his_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string his_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string his_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string his_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string his_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string his_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte his_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string his_ExternalProgramId { get; set; }
        [Description("int")]
        public Int32 his_Hash { get; set; }
        [Description("nvarchar-25")]
        public string his_kod { get; set; }
        [Description("nvarchar-40")]
        public string his_isim { get; set; }
        [Description("nvarchar-50")]
        public string his_yabanci_isim { get; set; }
        [Description("nvarchar-25")]
        public string his_tipkod { get; set; }
        [Description("nvarchar-25")]
        public string his_sinifkod { get; set; }
        [Description("nvarchar-25")]
        public string his_grupkod { get; set; }
        /// <summary>
        /// The "_muhkod" strings are nvarchar-40, wider than the nvarchar-25 code fields above. Six
        /// of them have a "_ufrs_fark_" counterpart further down, and each of the twelve is a
        /// separate property with no link kept between a pair.
        /// </summary>
        [Description("nvarchar-40")]
        public string his_muhkod { get; set; }
        [Description("nvarchar-40")]
        public string his_mal_yan_muhkod { get; set; }
        [Description("nvarchar-40")]
        public string his_kkeg_muhkod { get; set; }
        [Description("tinyint")]
        public byte his_dovcinsi { get; set; }
        [Description("nvarchar-40")]
        public string his_muh_sat_isk_kod { get; set; }
        [Description("nvarchar-40")]
        public string his_muh_aIiskmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string his_ilavemasmuhkod { get; set; }
        [Description("tinyint")]
        public byte his_oivuygulama { get; set; }
        /// <summary>
        /// his_oivtutar is a float column held as decimal. It sits between two byte settings,
        /// his_oivuygulama and his_oivturu, and the class keeps all three independent.
        /// </summary>
        [Description("float")]
        public decimal his_oivtutar { get; set; }
        [Description("tinyint")]
        public byte his_oivturu { get; set; }
        [Description("nvarchar-40")]
        public string his_ufrs_fark_muhkod { get; set; }
        [Description("nvarchar-40")]
        public string his_mal_yan_ufrs_fark_muhkod { get; set; }
        [Description("nvarchar-40")]
        public string his_kkeg_ufrs_fark_muhkod { get; set; }
        [Description("nvarchar-40")]
        public string his_muh_sat_isk_ufrs_fark_kod { get; set; }
        [Description("nvarchar-40")]
        public string his_muh_aIiskufrs_fark_muhkod { get; set; }
        [Description("nvarchar-40")]
        public string his_ilavemasufrs_fark_muhkod { get; set; }
        [Description("nvarchar-10")]
        public string his_birim_ad { get; set; }
        [Description("tinyint")]
        public byte his_bsbayadahil { get; set; }
        /// <summary>
        /// The five his_vergifonid properties are numbered 1 to 5, and each defaults to 0 when
        /// unset. Code that treats them as a series has to read each one by name, since the class
        /// offers no indexed access.
        /// </summary>
        [Description("int")]
        public Int32 his_vergifonid_1 { get; set; }
        [Description("int")]
        public Int32 his_vergifonid_2 { get; set; }
        [Description("int")]
        public Int32 his_vergifonid_3 { get; set; }
        [Description("int")]
        public Int32 his_vergifonid_4 { get; set; }
        [Description("int")]
        public Int32 his_vergifonid_5 { get; set; }
        [Description("tinyint")]
        public byte his_KDV { get; set; }
        [Description("tinyint")]
        public byte his_kkegtipi { get; set; }
        [Description("tinyint")]
        public byte his_nazim_hesap_isleyis { get; set; }
        /// <summary>
        /// his_nazim_oran is stored as decimal from a float column. The two nvarchar-40 codes that
        /// follow end the class, and nothing here checks that both are set when a rate is given.
        /// </summary>
        [Description("float")]
        public decimal his_nazim_oran { get; set; }
        [Description("nvarchar-40")]
        public string his_nazim_muhkod_borc { get; set; }
        [Description("nvarchar-40")]
        public string his_nazim_muhkod_alacak { get; set; }
    }
}
