/*
 * Holds one row's worth of values as public auto-properties on a MIKROBASE subclass, each tagged
 * with a Description naming a SQL Server column type. There is no behaviour: the empty constructor
 * leaves strings null and value types at their defaults. The leading block follows the sibling
 * classes under the his_ prefix, though one name in it is spelled differently.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_MASRAF_HESAPLARI : MIKROBASE
    {
        public V14_MASRAF_HESAPLARI() { }

        /// <summary>
        /// Only this property carries the "int*" tag in this class.
        /// </summary>
        [Description("int*")]
        public int his_RECno {get;set;}

        [Description("int")]
        public int his_RECid_DBCno {get;set;}

        [Description("int")]
        public int his_RECid_RECno {get;set;}

        /// <summary>
        /// This one is spelled his_Spec_Rec_no, with underscores, where the sibling classes use
        /// SpecRecno or SpecRecNo. Code that expects one spelling across all classes will not match
        /// it.
        /// </summary>
        [Description("int")]
        public int his_Spec_Rec_no {get;set;}

        [Description("bit")]
        public bool his_iptal {get;set;}

        [Description("int")]
        public int his_fileid {get;set;}

        [Description("bit")]
        public bool his_hidden {get;set;}

        [Description("bit")]
        public bool his_kilitli {get;set;}

        [Description("bit")]
        public bool his_degisti {get;set;}

        [Description("int")]
        public int his_checksum {get;set;}

        [Description("int")]
        public int his_create_user {get;set;}

        [Description("datetime")]
        public DateTime his_create_date {get;set;}

        [Description("int")]
        public int his_lastup_user {get;set;}

        [Description("datetime")]
        public DateTime his_lastup_date {get;set;}

        [Description("nvarchar-4")]
        public string his_special1 {get;set;}

        [Description("nvarchar-4")]
        public string his_special2 {get;set;}

        [Description("nvarchar-4")]
        public string his_special3 {get;set;}

        [Description("nvarchar-25")]
        public string his_kod {get;set;}

        [Description("nvarchar-40")]
        public string his_isim {get;set;}

        [Description("nvarchar-50")]
        public string his_yabanci_isim {get;set;}

        [Description("nvarchar-25")]
        public string his_tipkod {get;set;}

        [Description("nvarchar-25")]
        public string his_sinifkod {get;set;}

        [Description("nvarchar-25")]
        public string his_grupkod {get;set;}

        [Description("nvarchar-40")]
        public string his_muhkod {get;set;}

        [Description("nvarchar-40")]
        public string his_mal_yan_muhkod {get;set;}

        [Description("nvarchar-40")]
        public string his_gel_tablo_muhkod {get;set;}

        /// <summary>
        /// This byte is tagged "tinyint", so it holds values from 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte his_dovcinsi {get;set;}

        [Description("nvarchar-40")]
        public string his_muh_sat_isk_kod {get;set;}

        [Description("nvarchar-40")]
        public string his_muh_aIiskmuhkod {get;set;}

        [Description("nvarchar-40")]
        public string his_ilavemasmuhkod {get;set;}

        [Description("tinyint")]
        public byte his_oivuygulama {get;set;}

        /// <summary>
        /// The tag says "float" while the property is decimal, and the compiler does not enforce
        /// the attribute text. Any double-to-decimal conversion is left to the code that fills the
        /// object.
        /// </summary>
        [Description("float")]
        public decimal his_oivtutar {get;set;}

        [Description("tinyint")]
        public byte his_oivturu {get;set;}

        /// <summary>
        /// This starts a run of six nvarchar-40 strings whose names contain ufrs_fark, one per
        /// earlier string ending in muhkod or kod. They are independent properties, so setting one
        /// does not set its counterpart.
        /// </summary>
        [Description("nvarchar-40")]
        public string his_ufrs_fark_muhkod {get;set;}

        [Description("nvarchar-40")]
        public string his_mal_yan_ufrs_fark_muhkod {get;set;}

        [Description("nvarchar-40")]
        public string his_gel_tablo_ufrs_fark_muhkod {get;set;}

        [Description("nvarchar-40")]
        public string his_muh_sat_isk_ufrs_fark_kod {get;set;}

        [Description("nvarchar-40")]
        public string his_muh_aIiskufrs_fark_muhkod {get;set;}

        [Description("nvarchar-40")]
        public string his_ilavemasufrs_fark_muhkod {get;set;}


    }
}
